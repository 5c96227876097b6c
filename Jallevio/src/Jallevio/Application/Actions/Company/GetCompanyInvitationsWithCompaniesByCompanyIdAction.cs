/*
 * Lists a company's invitations, each paired with company data, by forwarding the company ID to
 * the invitation repository.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;

namespace Jallevio.Application.Actions.Company
{
    public class GetCompanyInvitationsWithCompaniesByCompanyIdAction
    {
        private readonly ICompanyInvitationRepository companyInvitationRepository;

        public GetCompanyInvitationsWithCompaniesByCompanyIdAction(ICompanyInvitationRepository companyInvitationRepository)
        {
            this.companyInvitationRepository = companyInvitationRepository;
        }

        /// <summary>
        /// Returns the repository's list as is, with no filtering or mapping here.
        /// </summary>
        public async Task<List<CompanyInvitationWithCompany>> ExecuteAsync(int companyId)
        {
            return await companyInvitationRepository.GetCompanyInvitationsWithCompaniesByCompanyIdAsync(companyId);
        }
    }
}
