/*
 * Emails a company invitation and then stores it. The accept link is built from the app's base
 * URI, a fixed accept path, and the invitation code and PIN as query parameters, so the emailed
 * link carries both values. The invitation's Company must be set, because CompanyName is read from
 * it for the email.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Company;
using Microsoft.AspNetCore.Components;

namespace Jallevio.Application.Actions.Company
{
    public class SendUserInvitationAction
    {
        private readonly NavigationManager navigationManager;
        private readonly ICompanyInvitationRepository companyInvitationRepository;
        private readonly ICompanyEmailSender companyEmailSender;

        public SendUserInvitationAction(NavigationManager navigationManager, ICompanyInvitationRepository companyInvitationRepository, ICompanyEmailSender companyEmailSender)
        {
            this.navigationManager = navigationManager;
            this.companyInvitationRepository = companyInvitationRepository;
            this.companyEmailSender = companyEmailSender;
        }

        public async Task<CompanyInvitation> ExecuteAsync(CompanyInvitation invitation)
        {
            // Sending happens first, so if it throws, AddAsync is never reached and nothing is
            // stored. The caller receives the instance returned by AddAsync.
            await companyEmailSender.SendCompanyInvitationAsync(invitation.ApplicationUser, invitation.Email, CreateAcceptLink(invitation), invitation.Company.CompanyName, invitation.InvitationPIN, invitation.InvitationCode);
            invitation = await companyInvitationRepository.AddAsync(invitation);
            return invitation;
        }

        private string CreateAcceptLink(CompanyInvitation invitation)
        {
            string url = navigationManager.BaseUri + "account/companies/users/accept";
            // NavigationManager.BaseUri ends with a slash, so the relative path is appended
            // directly.
            return $"{url}?invitationCode={invitation.InvitationCode}&invitationPIN={invitation.InvitationPIN}";
        }
    }
}
