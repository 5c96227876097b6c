using Infra.Abstractions.Email;
using Infra.Domain.Account;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Configuration;
using System.Net.Mail;
using System.Text;

namespace Infra.Identity.Services
{
    /// <summary>
    /// Identity mails built from the named templates and sent through the program's connector.
    /// Links arrive already HTML-encoded from the account pages and are inserted as they are.
    /// </summary>
    public class IdentityEmailSender : IEmailSender<ApplicationUser>
    {
        private readonly IEmailConnector emailConnector;
        private readonly IEmailTemplateProvider templateProvider;
        private readonly IConfiguration configuration;

        public IdentityEmailSender(IEmailConnector emailConnector, IEmailTemplateProvider templateProvider, IConfiguration configuration)
        {
            this.emailConnector = emailConnector;
            this.templateProvider = templateProvider;
            this.configuration = configuration;
        }

        public Task SendConfirmationLinkAsync(ApplicationUser user, string email, string confirmationLink) =>
            SendAsync(email, "Confirm your e-mail", IEmailTemplateProvider.SendConfirmationLinkTemplate,
                "<p><a href=\"{confirmationLink}\">{confirmationLink}</a></p>", "{confirmationLink}", confirmationLink);

        public Task SendPasswordResetLinkAsync(ApplicationUser user, string email, string resetLink) =>
            SendAsync(email, "Reset your password", IEmailTemplateProvider.SendPasswordResetLinkTemplate,
                "<p><a href=\"{resetLink}\">{resetLink}</a></p>", "{resetLink}", resetLink);

        public Task SendPasswordResetCodeAsync(ApplicationUser user, string email, string resetCode) =>
            SendAsync(email, "Reset your password", IEmailTemplateProvider.SendPasswordResetCodeTemplate,
                "<p>{resetCode}</p>", "{resetCode}", resetCode);

        private async Task SendAsync(string email, string subject, string templateName, string body, string placeholder, string value)
        {
            // The provider replaces the body only for names that have a template file; the others keep this one.
            // UTF-8 is set first: an ASCII placeholder body would fix the encoding to ASCII for the template too.
            var message = new MailMessage
            {
                From = new MailAddress(configuration["Smtp:FromEmail"]!),
                Subject = subject,
                IsBodyHtml = true,
                BodyEncoding = Encoding.UTF8,
                Body = body
            };
            message.To.Add(email);
            message = await templateProvider.GetTemplateAsync(templateName, message);
            message.Body = message.Body.Replace(placeholder, value);
            await emailConnector.SendEmailAsync(message);
        }
    }
}
