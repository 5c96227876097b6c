/*
 * Declares a contract that fills a mail message from a named template, and lists the accepted
 * template names as constants.
 */
using System.Net.Mail;
using System.Threading.Tasks;

namespace Infra.Abstractions.Email
{
    public interface IEmailTemplateProvider
    {
        /// <summary>
        /// Callers pass these constants as templateName rather than typing literals, and each value
        /// equals its constant's own name.
        /// </summary>
        public const string SendConfirmationLinkTemplate = "SendConfirmationLinkTemplate";
        public const string SendPasswordResetCodeTemplate = "SendPasswordResetCodeTemplate";
        public const string SendPasswordResetLinkTemplate = "SendPasswordResetLinkTemplate";
        public const string SendCompanyUserInvitationTemplate = "SendCompanyUserInvitationTemplate";
        Task<MailMessage> GetTemplateAsync(string templateName, MailMessage message);
    }
}
