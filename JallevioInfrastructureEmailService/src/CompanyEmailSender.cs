/*
 * Builds and sends a company invitation email. It creates an HTML message from the configured
 * sender address, lets the template provider replace the body with the invitation template, fills
 * that template's placeholders with HTML-encoded values, and then hands the message to the
 * connector. The template call must come before the replacements, because it overwrites the body.
 */
using Infra.Abstractions.Email;
using System.Net;
using System.Net.Mail;
using Jallevio.Application.Abstractions;
using Infra.Domain.Account;
using Microsoft.Extensions.Configuration;

namespace Jallevio.Infrastructure.Email.Services
{
    public class CompanyEmailSender : ICompanyEmailSender
    {
        private readonly IEmailConnector emailConnector;
        private readonly IEmailTemplateProvider templateProvider;
        private readonly IConfiguration configuration;

        public CompanyEmailSender(IEmailConnector emailConnector, IEmailTemplateProvider templateProvider, IConfiguration configuration)
        {
            this.emailConnector = emailConnector;
            this.templateProvider = templateProvider;
            this.configuration = configuration;
        }

        public async Task SendCompanyInvitationAsync(ApplicationUser user, string email, string acceptLink, string companyName, string invitationPIN, string invitationCode)
        {
            // If "Smtp:FromEmail" is not configured, this is null and the MailAddress constructor
            // below throws before anything is sent.
            var fromAddress = configuration["Smtp:FromEmail"];

            MailMessage message = new MailMessage
            {
                From = new MailAddress(fromAddress),
                Subject = $"Zostałeś zaproszony do {companyName} w Jallevio.pl",
                IsBodyHtml = true
            };
            message.To.Add(email);
            // The provider sets Body on the same message for this template name, so the
            // placeholders replaced below come from that template.
            message = await templateProvider.GetTemplateAsync(IEmailTemplateProvider.SendCompanyUserInvitationTemplate, message);

            // Every value is HTML-encoded because the body is sent as HTML; acceptLink is encoded
            // too, so an ampersand in its query string becomes &amp;.
            message.Body = message.Body.Replace("{acceptLink}", WebUtility.HtmlEncode(acceptLink));
            message.Body = message.Body.Replace("{companyName}", WebUtility.HtmlEncode(companyName));
            message.Body = message.Body.Replace("{invitationPIN}", WebUtility.HtmlEncode(invitationPIN));
            message.Body = message.Body.Replace("{invitationCode}", WebUtility.HtmlEncode(invitationCode));
            // The user must be non-null. If ProfileName is null, the encoded value is null and
            // string.Replace removes the placeholder.
            message.Body = message.Body.Replace("{applicationUser}", WebUtility.HtmlEncode(user.ProfileName));

            await this.emailConnector.SendEmailAsync(message);
        }
    }
}
