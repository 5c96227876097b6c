/*
 * Loads a single company by id from the company repository and returns it, or null when none is
 * found, as the return type allows; exceptions reach the caller unchanged.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Company;
public class GetCompanyByIdAction
{
    private readonly ICompanyRepository companyRepository;

    public GetCompanyByIdAction(ICompanyRepository companyRepository)
    {
        this.companyRepository = companyRepository;
    }

    public async Task<Jallevio.Domain.Company.Company?> ExecuteAsync(int id)
    {
        try
        {
            return await companyRepository.GetByIdAsync(id);
        }
        catch
        {
            throw;
        }
    }
}
