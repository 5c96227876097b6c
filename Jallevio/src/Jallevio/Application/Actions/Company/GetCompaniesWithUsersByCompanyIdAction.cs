/*
 * Passes a company id straight to the company repository and returns its list of CompanyWithUser
 * entries as is, which the nullable return type allows to be null.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;

namespace Jallevio.Application.Actions.Company;
public class GetCompaniesWithUsersByCompanyIdAction
{
    private readonly ICompanyRepository companyRepository;

    public GetCompaniesWithUsersByCompanyIdAction(ICompanyRepository companyRepository)
    {
        this.companyRepository = companyRepository;
    }

    public async Task<List<CompanyWithUser>?> ExecuteAsync(int companyId)
    {
        return await companyRepository.GetCompaniesWithUsersByCompanyIdAsync(companyId);
    }
}
