/*
 * Loads the KSeF permissions held by persons for the currently selected company and keeps the
 * loading, error and result state that the component renders. Loading starts after the first
 * render. It reads a KSeF access token and the company VAT ID, strips the ID's leading non-digit
 * characters and passes both to the permissions action. Failures become localized error messages
 * instead of exceptions. A completed grant goes back through the same load path.
 */
using Jallevio.Application.Actions.KsefPermissions;
using Jallevio.Web.Services;
using KSeF.Client.Core.Models.Permissions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Spinner;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company.Components;

public partial class PersonKsefPermissionsComponent : ComponentBase
{
    private bool isLoading = true;
    private List<PersonPermission>? permissions;
    private string? errorMessage;
    private bool isGrantModalVisible = false;

    [Inject]
    private GetPersonKsefPermissionsAction GetPersonKsefPermissions { get; set; } = null!;

    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = null!;

    [Inject]
    private CompanyService CompanyService { get; set; } = null!;

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Inject]
    private IStringLocalizer<JallevioResource> Localizer { get; set; } = null!;

    /// <summary>
    /// Dotted path to AuthorizedIdentifier's Value on each PersonPermission, used to group rows per
    /// authorized identifier.
    /// </summary>
    public string[] GroupedColumns { get; set; } = new[] { "AuthorizedIdentifier.Value" };

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        // Loading only on the first render keeps later re-renders, including those raised by
        // StateHasChanged during the load, from starting another fetch.
        if (firstRender)
        {
            await LoadPermissionsAsync();
        }
    }

    private async Task LoadPermissionsAsync()
    {
        isLoading = true;
        errorMessage = null;
        // The component is already rendered, so without this call the loading state would not
        // appear until the load ends.
        StateHasChanged();

        try
        {
            // Get authorization token
            var ksefAccessToken = await AuthorizationService.GetKsefAccessTokenAsync();

            if (string.IsNullOrEmpty(ksefAccessToken))
            {
                errorMessage = Localizer["KsefPermissions_AuthRequired"];
                // The finally block still clears isLoading and re-renders on these early returns.
                return;
            }

            // Get current company VAT ID (remove any non-numeric prefix)
            var currentCompany = CompanyService.CurrentCompany;
            if (currentCompany == null)
            {
                errorMessage = Localizer["KsefPermissions_NoCompanySelected"];
                return;
            }

            var vatId = currentCompany.VatIdNumber ?? string.Empty;
            // Remove country prefix if present (e.g., "PL1234567890" -> "1234567890")
            while (vatId.Length > 0 && !char.IsAsciiDigit(vatId[0]))
            {
                vatId = vatId.Substring(1);
            }

            if (string.IsNullOrEmpty(vatId))
            {
                errorMessage = Localizer["KsefPermissions_InvalidVatId"];
                return;
            }

            // Fetch permissions from KSeF
            permissions = await GetPersonKsefPermissions.ExecuteAsync(vatId, ksefAccessToken);
        }
        catch (Exception ex)
        {
            // On a failed reload, permissions keeps the previous list alongside this message.
            errorMessage = $"{Localizer["KsefPermissions_Error"]}: {ex.Message}";
        }
        finally
        {
            isLoading = false;
            StateHasChanged();
        }
    }

    public async Task RefreshAsync()
    {
        await LoadPermissionsAsync();
    }

    private void OpenGrantModal()
    {
        isGrantModalVisible = true;
        StateHasChanged();
    }

    private async Task OnPermissionsGranted()
    {
        // Reloading after a grant brings the new permission into the list.
        await RefreshAsync();
    }
}
