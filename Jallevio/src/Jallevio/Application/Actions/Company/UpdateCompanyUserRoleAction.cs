/*
 * Changes one user's role within one company. The membership row is looked up by company ID and
 * user ID, its Role is set, and the row is saved.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Company;

namespace Jallevio.Application.Actions.Company
{
    public class UpdateCompanyUserRoleAction
    {
        private readonly ICompanyUserRepository companyUserRepository;

        public UpdateCompanyUserRoleAction(ICompanyUserRepository companyUserRepository)
        {
            this.companyUserRepository = companyUserRepository;
        }

        public async Task<CompanyUser> ExecuteAsync(int companyId, string applicationUserId, string role)
        {
            CompanyUser? companyUser = await companyUserRepository.GetByCompanyIdApplicationUserIdAsync(companyId, applicationUserId);
            // A missing membership row throws InvalidOperationException. Otherwise the role string
            // is stored as given, and the repository's updated row is returned.
            if (companyUser == null)
            {
                throw new InvalidOperationException("Company user not found");
            }
            companyUser.Role = role;
            return await companyUserRepository.UpdateAsync(companyUser);
        }
    }
}
