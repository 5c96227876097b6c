/*
 * Returns the company user role names by forwarding the call to the role repository and passing
 * its list back unchanged.
 */
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Company
{
    public class GetCompanyUserRolesAction
    {
        private readonly ICompanyUserRoleRepository companyUserRoleRepository;

        public GetCompanyUserRolesAction(ICompanyUserRoleRepository companyUserRoleRepository)
        {
            this.companyUserRoleRepository = companyUserRoleRepository;
        }

        public async Task<List<string>> ExecuteAsync()
        {
            return await companyUserRoleRepository.GetCompanyUserRolesAsync();
        }
    }
}
