/*
 * Returns the CompanyWithUser entries for one application user by passing the id straight to the
 * company repository; the result, which the nullable return type allows to be null, is passed on
 * unchanged.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;

namespace Jallevio.Application.Actions.Company;
public class GetCompaniesWithUsersByApplicationUserIdAction
{
    private readonly ICompanyRepository companyRepository;

    public GetCompaniesWithUsersByApplicationUserIdAction(ICompanyRepository companyRepository)
    {
        this.companyRepository = companyRepository;
    }

    public async Task<List<CompanyWithUser>?> ExecuteAsync(string applicationUserId)
    {
        return await companyRepository.GetCompaniesWithUsersByApplicationUserIdAsync(applicationUserId);
    }
}
