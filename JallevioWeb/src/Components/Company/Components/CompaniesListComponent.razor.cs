/*
 * Blazor code-behind for a grid of companies that tracks the selected row and runs the edit,
 * delete, users, API-key and KSeF actions on it. Row select and deselect events set or clear
 * selectedCompany, and each action handler returns early without a selection. Otherwise the
 * handler clears the error state, reloads the company by id and asks AuthorizationService whether
 * the action is allowed. An allowed action navigates to its page with an escaped ReturnUrl, or for
 * delete opens a confirmation dialog. A refused action sets Error and a localized Message instead.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Grids;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.DTOs;
using Jallevio.Domain.Company;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components.Web;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Company.Components;

public partial class CompaniesListComponent : ComponentBase
{
    #region Properties

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;
    [Inject]
    private NavigationManager NavigationManager { get; set; } = null!;
    [Inject] private DeleteCompanyByIdAction DeleteCompanyById { get; set; } = null!;
    [Inject] private GetCompanyByIdAction GetCompanyById { get; set; } = null!;
    [Inject] private AuthorizationService AuthorizationService { get; set; } = null!;

    /// <summary>
    /// Grid reference; nothing in this class reads it.
    /// </summary>
    private SfGrid<CompanyWithUser>? gridRef;
    /// <summary>
    /// Always set together with selectedCompany by the select and deselect handlers, so it is true
    /// exactly when selectedCompany is non-null.
    /// </summary>
    private bool isCompanySelected = false;
    private CompanyWithUser? selectedCompany = null;
    /// <summary>
    /// Bound to the delete confirmation dialog; HandleDeleteCompany sets it, and the Yes, No and
    /// overlay handlers clear it.
    /// </summary>
    private bool deleteDialogVisible = false;

    [Parameter]
    public List<CompanyWithUser> GridData { get; set; } = new();

    /// <summary>
    /// Message and Error hold the outcome of the last action; every action handler clears them
    /// through ResetError before its authorization check.
    /// </summary>
    public string Message { get; set; } = "";
    public bool Error { get; set; } = false;

    #endregion

    #region Methods

    /// <summary>
    /// Resets error state
    /// </summary>
    private void ResetError()
    {
        Error = false;
        Message = "";
    }

    /// <summary>
    /// Checks if user is authorized for a given action on a company.
    /// </summary>
    private async Task<bool> IsAuthorized(string action, CompanyWithUser companyWithUser)
    {
        // The company is fetched again by id, so the check runs against the domain object that
        // ExecuteAsync returns rather than the grid row.
        var company = await GetCompanyById.ExecuteAsync(companyWithUser.CompanyId);
        return await AuthorizationService.IsAuthorizedAsync(action, company);
    }

    /// <summary>
    /// Handles row selection event.
    /// </summary>
    private async Task OnRowSelectedHandler(RowSelectEventArgs<CompanyWithUser> args)
    {
        // The row's data becomes the target of every later action until it is deselected.
        selectedCompany = args.Data;
        isCompanySelected = true;
        // InvokeAsync runs StateHasChanged on the renderer's context, because a grid event may
        // arrive outside it.
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Handles row deselection event.
    /// </summary>
    private async Task OnRowDeselectedHandler(RowDeselectEventArgs<CompanyWithUser> args)
    {
        selectedCompany = null;
        isCompanySelected = false;
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Handles company edit action.
    /// </summary>
    private async Task HandleEditCompany()
    {
        // Without a selected row the action does nothing, and the error state is left unchanged.
        if (selectedCompany == null) return;

        ResetError();
        bool isAuthorized = await IsAuthorized(AuthorizationService.EditCompany, selectedCompany);

        if (isAuthorized)
        {
            // Build the current location relative to the app base, so the target page can return
            // here afterwards.
            var returnUrl = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
            // At the app root the relative path is empty, so "/" is used instead.
            returnUrl = string.IsNullOrWhiteSpace(returnUrl) ? "/" : returnUrl;
            // Escaping keeps the return path as one query value; for example account/companies?x=1
            // becomes account%2Fcompanies%3Fx%3D1.
            var encodedReturnUrl = Uri.EscapeDataString(returnUrl);
            NavigationManager.NavigateTo($"account/companies/update/{selectedCompany.CompanyId}?ReturnUrl={encodedReturnUrl}");
        }
        else
        {
            Error = true;
            Message = localizer["Common_Unauthorized"];
        }
    }

    /// <summary>
    /// Handles company delete action.
    /// </summary>
    private async Task HandleDeleteCompany()
    {
        if (selectedCompany == null) return;

        ResetError();
        bool isAuthorized = await IsAuthorized(AuthorizationService.DeleteCompany, selectedCompany);

        if (isAuthorized)
        {
            // Deleting waits for the dialog; the actual call happens in DialogButtonYesClick.
            deleteDialogVisible = true;
        }
        else
        {
            Error = true;
            Message = localizer["Common_Unauthorized"];
        }
    }

    /// <summary>
    /// Handles view users for company action.
    /// </summary>
    private async Task HandleViewUsersCompany()
    {
        if (selectedCompany == null) return;

        ResetError();
        // Viewing users is gated by the EditCompanyUsers action rather than EditCompany.
        bool isAuthorized = await IsAuthorized(AuthorizationService.EditCompanyUsers, selectedCompany);

        if (isAuthorized)
        {
            var returnUrl = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
            returnUrl = string.IsNullOrWhiteSpace(returnUrl) ? "/" : returnUrl;
            var encodedReturnUrl = Uri.EscapeDataString(returnUrl);
            NavigationManager.NavigateTo($"account/companies/users/{selectedCompany.CompanyId}?ReturnUrl={encodedReturnUrl}");
        }
        else
        {
            Error = true;
            Message = localizer["Common_Unauthorized"];
        }
    }

    /// <summary>
    /// Handles API keys management for company action.
    /// </summary>
    private async Task HandleApiKeys()
    {
        if (selectedCompany == null) return;

        ResetError();
        // API keys use the same EditCompany check as editing.
        bool isAuthorized = await IsAuthorized(AuthorizationService.EditCompany, selectedCompany);

        if (isAuthorized)
        {
            var returnUrl = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
            returnUrl = string.IsNullOrWhiteSpace(returnUrl) ? "/" : returnUrl;
            var encodedReturnUrl = Uri.EscapeDataString(returnUrl);
            NavigationManager.NavigateTo($"/account/companies/api-keys/{selectedCompany.CompanyId}?ReturnUrl={encodedReturnUrl}");
        }
        else
        {
            Error = true;
            Message = localizer["Common_Unauthorized"];
        }
    }

    /// <summary>
    /// Handles KSeF permissions management for company action.
    /// </summary>
    private async Task HandleKsefPermissions()
    {
        if (selectedCompany == null) return;

        ResetError();
        bool isAuthorized = await IsAuthorized(AuthorizationService.EditCompany, selectedCompany);

        if (isAuthorized)
        {
            var returnUrl = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
            var encodedReturnUrl = Uri.EscapeDataString(returnUrl);
            // The target page takes no company id, only the escaped return path.
            NavigationManager.NavigateTo($"account/ksef-permissions?ReturnUrl={encodedReturnUrl}");
        }
        else
        {
            Error = true;
            Message = localizer["Common_Unauthorized"];
        }
    }

    /// <summary>
    /// Handles delete confirmation button click.
    /// </summary>
    private async Task DialogButtonYesClick()
    {
        // The dialog closes first, so it is also hidden when the delete fails.
        deleteDialogVisible = false;

        if (selectedCompany != null)
        {
            try
            {
                await DeleteCompanyById.ExecuteAsync(selectedCompany.CompanyId);
            }
            catch (Exception ex)
            {
                // On failure the exception text is shown and the return skips the navigation, so
                // the page stays as it is.
                Error = true;
                Message = ex.Message;
                return;
            }
            // The second argument true forces a full page load of the companies list, with the
            // localized deleted message passed in the query string.
            NavigationManager.NavigateTo($"account/companies?Message={localizer["Company_Deleted"]}", true);
        }
    }

    /// <summary>
    /// Handles delete cancellation button click.
    /// </summary>
    private async Task DialogButtonNoClick()
    {
        // Delay(0) returns an already completed task, so this handler finishes synchronously.
        await Task.Delay(0);
        deleteDialogVisible = false;
    }

    /// <summary>
    /// Handles overlay click event to close dialog.
    /// </summary>
    private void OverlayClick(OverlayModalClickEventArgs args)
    {
        // A click on the modal overlay closes the dialog just as "No" does, and nothing is
        // deleted.
        deleteDialogVisible = false;
    }

    #endregion
}
