/*
 * Soft-deletes a company: it loads the company by id, sets ToBeDeleted and stamps DeletedAt with
 * the current local time. It saves these through an update, so the company stays in the store, and
 * returns it to the caller.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Company;
public class DeleteCompanyByIdAction
{
    private readonly ICompanyRepository companyRepository;

    public DeleteCompanyByIdAction(ICompanyRepository companyRepository)
    {
        this.companyRepository = companyRepository;
    }

    public async Task<Jallevio.Domain.Company.Company> ExecuteAsync(int id)
    {
        try
        {
            var company = await companyRepository.GetByIdAsync(id);
            company.ToBeDeleted = true;
            company.DeletedAt = DateTime.Now;
            await companyRepository.UpdateAsync(company);
            return company;
        }
        catch
        {
            throw;
        }
    }
}
