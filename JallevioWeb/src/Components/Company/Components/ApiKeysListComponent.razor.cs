/*
 * Lists a company's API keys in a Syncfusion grid and lets the user view, generate or revoke them.
 * RefreshAsync loads the list for CompanyId through GetApiKeysByCompanyIdAction, and it runs at
 * initialization, after a successful revoke and after a key is generated. Revoking takes two
 * steps: Revoke stores the chosen key and the action name "REVOKE" and opens the confirm dialog,
 * and only the Yes button reaches ExecuteAction, which calls RevokeApiKeyAction. The message and
 * error fields hold the outcome shown to the user, and each handler resets or overwrites them.
 */
using Microsoft.AspNetCore.Components;
using Jallevio.Application.Actions.Company;
using Jallevio.Web.Locales;
using Jallevio.Application.DTOs;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Company.Components;

public partial class ApiKeysListComponent : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; }

    [Inject]
    public GetApiKeysByCompanyIdAction GetApiKeysByCompanyId { get; set; }

    [Inject]
    public RevokeApiKeyAction RevokeApiKey { get; set; }

    [Inject]
    public IStringLocalizer<JallevioResource> Localizer { get; set; }

    [Parameter]
    public int CompanyId { get; set; }

    private string message;
    private bool error;
    public bool Visibility { get; set; }
    private string confirmDialogTitle = "";
    private string confirmDialogMessage = "";
    private string confirmDialogAction = "";
    private ApiKeyListItem? SelectedApiKey { get; set; }
    private bool showViewDialog = false;
    /// <summary>
    /// Holds the key shown in the view dialog while it is open, and OnViewDialogClosed sets it back
    /// to null.
    /// </summary>
    private int? selectedApiKeyId = null;
    private bool showGenerateDialog = false;
    private List<ApiKeyListItem> GridData { get; set; } = new List<ApiKeyListItem>();

    protected override async Task OnInitializedAsync()
    {
        await RefreshAsync();
    }

    private void ResetError()
    {
        error = false;
        message = "";
    }

    private void OverlayClick(OverlayModalClickEventArgs args) => Visibility = false;

    /// <summary>
    /// The dialog is hidden first, so it is closed whether the revoke then succeeds or fails.
    /// </summary>
    private async Task DialogButtonYesClick()
    {
        Visibility = false;
        await ExecuteAction();
    }

    /// <summary>
    /// Clears the pending key and action so that a later confirm cannot revoke a stale selection.
    /// </summary>
    private void DialogButtonNoClick()
    {
        Visibility = false;
        SelectedApiKey = null;
        confirmDialogAction = "";
    }

    private void ViewDetails(ApiKeyListItem apiKey)
    {
        ResetError();
        if (apiKey != null)
        {
            selectedApiKeyId = apiKey.Id;
            showViewDialog = true;
            StateHasChanged();
        }
    }

    private void Revoke(ApiKeyListItem apiKey)
    {
        ResetError();
        SelectedApiKey = apiKey;
        confirmDialogAction = "REVOKE";
        confirmDialogTitle = Localizer["Company_ApiKeys_Revoke"];
        confirmDialogMessage = Localizer["Company_ApiKeys_ConfirmRevoke"];
        Visibility = true;
    }

    /// <summary>
    /// Returns early when no key is pending. Any exception from the revoke becomes the user message
    /// with error set, and the selection and action are cleared on both paths.
    /// </summary>
    private async Task ExecuteAction()
    {
        if (SelectedApiKey == null)
            return;

        try
        {
            if (confirmDialogAction == "REVOKE")
            {
                await RevokeApiKey.ExecuteAsync(SelectedApiKey.Id);
                error = false;
                message = Localizer["Company_ApiKeys_Success_Revoked"];
                await RefreshAsync();
            }
        }
        catch (Exception ex)
        {
            error = true;
            message = ex.Message;
        }

        SelectedApiKey = null;
        confirmDialogAction = "";
    }

    /// <summary>
    /// A row whose key has a RevokedAt value gets the table-secondary class.
    /// </summary>
    private void OnRowDataBound(RowDataBoundEventArgs<ApiKeyListItem> args)
    {
        if (args.Data.RevokedAt.HasValue)
        {
            // Apply custom class for revoked keys
            args.Row?.AddClass("table-secondary");
        }
    }

    private void ShowGenerateDialog()
    {
        showGenerateDialog = true;
        StateHasChanged();
    }

    private async Task OnApiKeyGeneratedAsync()
    {
        await RefreshAsync();
        // The message is set after RefreshAsync because a successful refresh sets message back to
        // null.
        message = Localizer["Company_ApiKeys_Success_Generated"];
        error = false;
        StateHasChanged();
    }

    private void OnViewDialogClosed()
    {
        selectedApiKeyId = null;
        showViewDialog = false;
        StateHasChanged();
    }

    /// <summary>
    /// If loading fails, GridData keeps its earlier list and the exception text is shown instead.
    /// Both branches call StateHasChanged so the grid and the message re-render.
    /// </summary>
    private async Task RefreshAsync()
    {
        try
        {
            GridData = await GetApiKeysByCompanyId.ExecuteAsync(CompanyId);
            message = null;
            error = false;
            StateHasChanged();
        }
        catch (Exception ex)
        {
            error = true;
            message = ex.Message;
            StateHasChanged();
        }
    }
}
