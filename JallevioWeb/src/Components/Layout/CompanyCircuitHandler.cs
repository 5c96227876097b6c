using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components.Server.Circuits;

namespace Jallevio.Web.Components.Layout;

/// <summary>
/// Picks the circuit's company (the last used one, else the first) before any interactive component
/// renders, so components that read CompanyService.CurrentCompany once when they start find it set.
/// </summary>
public class CompanyCircuitHandler(CompanyService companyService, AuthorizationService authorizationService) : CircuitHandler
{
    public override async Task OnCircuitOpenedAsync(Circuit circuit, CancellationToken cancellationToken)
    {
        if (companyService.CurrentCompany != null || (await authorizationService.GetApplicationUserAsync())?.Id is not string userId) return;
        var companies = await companyService.GetCompaniesAsync(userId);
        if (await companyService.GetLastUsedCompanyAsync(userId) < 0 && companies.Count > 0)
            await companyService.SetLastUsedCompanyAsync(companies[0].CompanyId, userId);
    }
}
