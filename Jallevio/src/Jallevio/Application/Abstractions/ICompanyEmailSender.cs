/*
 * Sends a company invitation email that carries the accept link, the company name, the PIN and the
 * invitation code.
 */
using Infra.Domain.Account;
namespace Jallevio.Application.Abstractions
{
    public interface ICompanyEmailSender
    {
        Task SendCompanyInvitationAsync(ApplicationUser user, string email, string acceptLink, string companyName, string invitationPIN, string invitationCode);
    }
}
