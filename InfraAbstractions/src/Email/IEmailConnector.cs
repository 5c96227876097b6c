/*
 * Declares an asynchronous contract for sending an already built System.Net.Mail message.
 */
using System.Net.Mail;
using System.Threading.Tasks;

namespace Infra.Abstractions.Email
{
    public interface IEmailConnector
    {
        Task SendEmailAsync(MailMessage mailMessage);
    }
}
