/*
 * Removes one user's membership in one company, found by the pair of company id and application
 * user id.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;
using Microsoft.Extensions.Localization;

namespace Jallevio.Application.Actions.Company;
public class DeleteCompanyUserByCompanyIdApplicationUserIdAction
{
    private readonly ICompanyUserRepository companyUserRepository;
    private readonly IStringLocalizer localizer;
    public DeleteCompanyUserByCompanyIdApplicationUserIdAction(ICompanyUserRepository companyUserRepository, IStringLocalizer localizer)
    {
        this.companyUserRepository = companyUserRepository;
        this.localizer = localizer;
    }

    public async Task ExecuteAsync(int companyId, string applicationUserId)
    {
        try
        {
            CompanyUser companyUser = await companyUserRepository.GetByCompanyIdApplicationUserIdAsync(companyId, applicationUserId);
            // A missing membership is not an error: when the lookup returns null nothing is
            // deleted and the call completes normally, so calling it twice for the same pair
            // succeeds both times.
            if (companyUser != null)
            {
                await companyUserRepository.DeleteAsync(companyUser);
            }
        }
        catch
        {
            throw;
        }
    }
}
