/*
 * Supplies HTML mail bodies by template name. The confirmation-link and company-invitation names
 * load an embedded HTML resource, using the Polish variant when the current culture is exactly
 * pl-PL. They replace the logo placeholder with the configured URL and overwrite the message body.
 * Password-reset and unknown names return the message untouched. The caller fills every other
 * placeholder.
 */
using Infra.Abstractions.Email;
using Microsoft.Extensions.Configuration;

using System.Net.Mail;
using System.Reflection;

namespace Jallevio.Infrastructure.Email.Services
{
    public class JallevioEmailTemplateProvider : IEmailTemplateProvider
    {
        private readonly IConfiguration configuration;

        public JallevioEmailTemplateProvider(IConfiguration configuration)
        {
            this.configuration = configuration;
        }

        /// <summary>
        /// Returns the instance it was given, not a copy, after setting Body on it for the two
        /// template names that have resources.
        /// </summary>
        public async Task<MailMessage> GetTemplateAsync(string templateName, MailMessage message)
        {
            return templateName switch
            {
                IEmailTemplateProvider.SendConfirmationLinkTemplate => await GetSendConfirmationLinkTemplate(message),
                IEmailTemplateProvider.SendPasswordResetCodeTemplate => message,
                IEmailTemplateProvider.SendPasswordResetLinkTemplate => message,
                IEmailTemplateProvider.SendCompanyUserInvitationTemplate => await GetSendCompanyUserInvitationTemplate(message),

                _ => message
            };
        }

        private async Task<MailMessage> GetSendConfirmationLinkTemplate(MailMessage message)
        {
            string templateString;
            // The name must match "pl-PL" exactly, so cultures such as "pl" or "en-US" get the
            // default template. The culture is read on the calling thread.
            if (System.Globalization.CultureInfo.CurrentCulture.Name == "pl-PL")
            {
                templateString = await ReadEmbeddedResourceAsync("Jallevio.Infrastructure.Email.Templates.SendConfirmationLinkTemplate_pl.html");
            }
            else
            {
                templateString = await ReadEmbeddedResourceAsync("Jallevio.Infrastructure.Email.Templates.SendConfirmationLinkTemplate.html");
            }

            var logoUrl = configuration["Smtp:LogoUrl"];
            // The URL is inserted as is, with no encoding. If "Smtp:LogoUrl" is missing, the value
            // is null and Replace removes the placeholder.
            templateString = templateString.Replace("{jallevio_logo}", logoUrl);

            message.Body = templateString;

            return message;
        }

        private async Task<MailMessage> GetSendCompanyUserInvitationTemplate(MailMessage message)
        {
            string templateString;
            // Uses the same exact culture check as the confirmation template, so both templates
            // switch language together.
            if (System.Globalization.CultureInfo.CurrentCulture.Name == "pl-PL")
            {
                templateString = await ReadEmbeddedResourceAsync("Jallevio.Infrastructure.Email.Templates.SendCompanyUserInvitationTemplate_pl.html");
            }
            else
            {
                templateString = await ReadEmbeddedResourceAsync("Jallevio.Infrastructure.Email.Templates.SendCompanyUserInvitationTemplate.html");
            }

            var logoUrl = configuration["Smtp:LogoUrl"];
            templateString = templateString.Replace("{jallevio_logo}", logoUrl);

            message.Body = templateString;

            return message;
        }

        /// <summary>
        /// Looks up the name in this class's own assembly. It throws InvalidOperationException when
        /// no resource has that exact manifest name, so a renamed file or namespace surfaces at
        /// send time.
        /// </summary>
        private async Task<string> ReadEmbeddedResourceAsync(string resourceName)
        {
            var assembly = typeof(JallevioEmailTemplateProvider).Assembly;

            using var stream = assembly.GetManifestResourceStream(resourceName);

            if (stream == null)
            {
                throw new InvalidOperationException($"Resource {resourceName} not found.");
            }

            // Disposing the reader also disposes the stream. ReadToEndAsync returns the whole
            // template as one string.
            using var reader = new StreamReader(stream);
            return await reader.ReadToEndAsync();
        }
    }
}
