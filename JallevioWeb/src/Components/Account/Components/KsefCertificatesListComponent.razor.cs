/*
 * Shows the signed-in user's KSeF certificates and pending enrollments in a Syncfusion grid and
 * offers import, request, refresh, limits, details, finalize, set-default, export, delete and
 * revoke actions. RefreshAsync is the central data path: it resolves the user, syncs enrollment
 * and certificate statuses from the KSeF API into the database when an access token is available,
 * reloads GridData and resets the status banner. Set-default and delete share one confirmation
 * dialog, driven by SelectedCertificate, confirmDialogAction and Visibility, which must be set
 * before the user answers Yes. Revoke, import and export use separate dialog components, each with
 * its own visibility flag and completion callback. The markup is written by hand in
 * BuildRenderTree.
 */
using KSeF.Client.Core.Models.Certificates;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.DTOs;
using Infra.Controls;
using Infra.Domain.Account;
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Jallevio.Infrastructure.KSeF;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Popups;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Jallevio.Web.Components.Account.Components;

/// <summary>
/// Applies the nested attribute below, so the component runs in interactive server mode;
/// OnAfterRenderAsync, the event handlers and JS interop all depend on that interactivity.
/// </summary>
[KsefCertificatesListComponent.InteractiveServerRenderMode]
public class KsefCertificatesListComponent : ComponentBase
{
    /// <summary>
    /// Rows shown by the grid. RefreshAsync replaces the whole list with the result of
    /// GetKsefCertificatesList, and the grid receives the new reference as its DataSource on the
    /// next render.
    /// </summary>
    private List<KsefCertificateListItem> GridData { get; set; } = new();
    /// <summary>
    /// Reloaded on every RefreshAsync. ExecuteAction and OnExportCertificateAsync do nothing while
    /// it is null, so actions stay inert until a refresh has found an authenticated user.
    /// </summary>
    private ApplicationUser? currentUser;
    /// <summary>
    /// Text for the StatusMessage banner; error picks its style. Handlers overwrite both together,
    /// and ResetError clears them.
    /// </summary>
    private string? message;
    private bool error;
    /// <summary>
    /// The revoke dialog receives certificateToRevoke and is shown while this flag is true; the
    /// dialog can also reset the flag through IsVisibleChanged.
    /// </summary>
    private bool showRevokeDialog = false;
    private CertificateInfo? certificateToRevoke;
    /// <summary>
    /// Only opened here; it is closed through the dialog's IsVisibleChanged callback, because
    /// OnCertificateImportedAsync does not reset it.
    /// </summary>
    private bool showImportDialog = false;
    /// <summary>
    /// Both export fields are set together in ShowExportDialog and cleared together only after a
    /// successful export.
    /// </summary>
    private bool showExportDialog = false;
    private KsefCertificateListItem? certificateToExport;

    // Dialog połączony: potwierdzenie usunięcia LUB ustawienia domyślnego
    private string confirmDialogTitle = "";
    private string confirmDialogMessage = "";
    /// <summary>
    /// Holds "SET_DEFAULT" or "DELETE" while the shared dialog is open, or "" when idle.
    /// ExecuteAction branches on the exact text, so any other value makes Yes do nothing except
    /// reset the state.
    /// </summary>
    private string confirmDialogAction = "";
    /// <summary>
    /// The row the shared confirmation dialog acts on. It is set before the dialog opens and
    /// cleared after ExecuteAction or a No click.
    /// </summary>
    private KsefCertificateListItem? SelectedCertificate { get; set; }
    /// <summary>
    /// Bound two-way to the SfDialog Visible parameter, so the dialog itself can also change it
    /// when it closes.
    /// </summary>
    public bool Visibility { get; set; } = false;

    /// <summary>
    /// Used both for display text and, in HandleCommandClick, to identify which command button was
    /// pressed by comparing its label.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;
    [Inject] public SetDefaultKsefCertificateAction SetDefaultCertificate { get; set; } = default!;
    [Inject] public DeleteKsefCertificateAction DeleteCertificate { get; set; } = default!;
    [Inject] public GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = default!;
    [Inject] public AuthenticationStateProvider AuthenticationStateProvider { get; set; } = default!;
    [Inject] public GetKsefCertificatesListByApplicationUserIdAction GetKsefCertificatesList { get; set; } = default!;
    [Inject] public CheckAllCertificatesAndEnrollmentsStatusAction CheckAllCertificatesAndEnrollmentsStatus { get; set; } = default!;
    [Inject] public UpdateCertificatesFromKsefApiAction UpdateCertificatesFromKsefApi { get; set; } = default!;
    [Inject] public IKsefCertificateRepository KsefCertificateRepository { get; set; } = default!;
    [Inject] public AuthorizationService AuthorizationService { get; set; } = default!;
    [Inject] public NavigationManager NavigationManager { get; set; } = default!;
    [Inject] public ExportKsefCertificateAction ExportCertificateAction { get; set; } = default!;
    [Inject] public IJSRuntime JSRuntime { get; set; } = default!;

    /// <summary>
    /// Loading happens after the first render rather than in OnInitializedAsync, so the page first
    /// renders with an empty grid and then fills it.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // Parses the query string of the current absolute URI into key/value collections so
            // the optional Message parameter can be read.
            var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
            var query = QueryHelpers.ParseQuery(uri.Query);

            // This must run before the message is applied, because a successful refresh sets
            // message to null.
            await RefreshAsync();

            // When the refresh failed, the query message is skipped, so the banner keeps the
            // refresh error.
            if (!error && query.TryGetValue("Message", out var msgValue) && !string.IsNullOrWhiteSpace(msgValue))
            {
                // The Message query value is shown in the status banner, so a link can prefill
                // that text. It is set after the initial RefreshAsync, which clears the message.
                message = Uri.UnescapeDataString(msgValue!);
                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// Builds the CertificateInfo model that RevokeCertificateDialog expects from a grid row, then
    /// opens that dialog.
    /// </summary>
    private void ShowRevokeDialog(KsefCertificateListItem certificate)
    {
        // Any CertificateType other than exactly "Authentication", null included, maps to Offline.
        // A missing expiry or issue date becomes default(DateTimeOffset), and a present DateTime
        // is converted using its Kind.
        certificateToRevoke = new CertificateInfo
        {
            CertificateSerialNumber = certificate.CertificateSerialNumber,
            Type = certificate.CertificateType == "Authentication" ? CertificateType.Authentication : CertificateType.Offline,
            CommonName = certificate.CertificateName,
            Name = certificate.CertificateName,
            Status = certificate.CertificateStatus,
            ValidTo = certificate.ExpiryDate.HasValue ? new DateTimeOffset(certificate.ExpiryDate.Value) : default,
            ValidFrom = certificate.IssuedDate.HasValue ? new DateTimeOffset(certificate.IssuedDate.Value) : default
        };
        showRevokeDialog = true;
        // Called explicitly because this handler may run outside the grid's own render cycle, and
        // the revoke dialog only sees the new flag after a render.
        StateHasChanged();
    }

    /// <summary>
    /// Called by RevokeCertificateDialog after a revocation. It clears the dialog state and reloads
    /// the list, so the revoked certificate shows its new status.
    /// </summary>
    private async Task OnCertificateRevokedAsync()
    {
        certificateToRevoke = null;
        showRevokeDialog = false;
        await RefreshAsync();
        // RefreshAsync renders only when a user is found, so this render covers the path where it
        // returns early.
        StateHasChanged();
    }

    /// <summary>
    /// Returns null instead of throwing when there is no principal or it is not authenticated;
    /// callers treat null as nothing to load.
    /// </summary>
    private async Task<ApplicationUser?> GetApplicationUser()
    {
        var state = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var claimsPrincipal = state.User;

        if (claimsPrincipal?.Identity is null || !claimsPrincipal.Identity.IsAuthenticated)
        {
            return null;
        }

        return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(claimsPrincipal);
    }

    /// <summary>
    /// Sets message to an empty string rather than null; RefreshAsync uses null. StatusMessage
    /// receives either value.
    /// </summary>
    private void ResetError()
    {
        error = false;
        message = "";
    }

    /// <summary>
    /// Clicking the modal overlay only hides the dialog. SelectedCertificate and
    /// confirmDialogAction keep their values until the next Handle call overwrites them or No is
    /// clicked.
    /// </summary>
    private void OverlayClick(OverlayModalClickEventArgs args)
    {
        Visibility = false;
    }

    /// <summary>
    /// Wired through an EventCallback with this component as receiver. The dialog can therefore
    /// close at the first await, and the component renders again when ExecuteAction finishes.
    /// </summary>
    private async Task DialogButtonYesClick()
    {
        Visibility = false;
        await ExecuteAction();
    }

    /// <summary>
    /// Clears the pending selection and action, so a later Yes without a new Handle call finds
    /// nothing to execute.
    /// </summary>
    private void DialogButtonNoClick()
    {
        Visibility = false;
        SelectedCertificate = null;
        confirmDialogAction = "";
    }

    /// <summary>
    /// Declared async void, so exceptions from HandleSetDefault or HandleDelete are not observed by
    /// any caller. Commands are told apart by their visible label, so the comparisons depend on the
    /// grid buttons using exactly these localized texts.
    /// </summary>
    private async void HandleCommandClick(CommandClickEventArgs<KsefCertificateListItem> args)
    {
        var certificate = args.RowData;
        var command = args.CommandColumn.ButtonOption.Content;

        // A label matching none of the three texts is ignored silently.
        if (command == localizer["Account_KsefCertificates_Details"])
        {
            HandleViewDetails(certificate);
        }
        else if (command == localizer["Account_KsefCertificates_SetDefault"])
        {
            await HandleSetDefault(certificate);
        }
        else if (command == localizer["Account_KsefCertificates_Delete"])
        {
            await HandleDelete(certificate);
        }
    }

    /// <summary>
    /// Enrollment rows and certificate rows both use this method and open the same details route,
    /// keyed by the item Id.
    /// </summary>
    private void HandleViewDetails(KsefCertificateListItem? certificate)
    {
        ResetError();
        if (certificate != null)
        {
            // The current page is passed as ReturnUrl so the details page can return here. If the
            // app sits at the base address, the relative path is empty, and the next check
            // replaces it with "/".
            var returnUrl = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
            if (string.IsNullOrWhiteSpace(returnUrl))
            {
                returnUrl = "/";
            }
            // Escaping keeps slashes and query characters inside one parameter, e.g.
            // "account/ksef-certificates" becomes "account%2Fksef-certificates".
            var encodedReturnUrl = Uri.EscapeDataString(returnUrl);
            NavigationManager.NavigateTo($"account/ksef-certificates/details/{certificate.Id}?ReturnUrl={encodedReturnUrl}");
        }
    }

    /// <summary>
    /// Grid template wrappers; both simply delegate to HandleViewDetails.
    /// </summary>
    private void ViewDetails(KsefCertificateListItem? certificate)
    {
        HandleViewDetails(certificate);
    }

    private void ViewEnrollmentDetails(KsefCertificateListItem? certificate)
    {
        HandleViewDetails(certificate);
    }

    /// <summary>
    /// Navigates only for rows that carry an enrollment reference number; otherwise it only clears
    /// the banner.
    /// </summary>
    private void FinalizeEnrollment(KsefCertificateListItem? certificate)
    {
        ResetError();
        if (certificate != null && !string.IsNullOrEmpty(certificate.EnrollmentReferenceNumber))
        {
            NavigationManager.NavigateTo($"account/ksef-certificates/finalize/{certificate.Id}");
        }
    }

    /// <summary>
    /// async void wrappers let the template lambdas call the Task-returning handlers. Those
    /// handlers only set state and open the dialog, and EventCallback re-renders afterwards.
    /// </summary>
    private async void SetDefault(KsefCertificateListItem? certificate)
    {
        await HandleSetDefault(certificate);
    }

    private async void Delete(KsefCertificateListItem? certificate)
    {
        await HandleDelete(certificate);
    }

    /// <summary>
    /// Prepares the shared dialog for setting the default certificate. The action itself runs in
    /// ExecuteAction after the user confirms.
    /// </summary>
    private async Task HandleSetDefault(KsefCertificateListItem? certificate)
    {
        ResetError();

        // For a row that is already the default, no dialog opens; the banner has still been
        // cleared by ResetError.
        if (certificate!.IsDefault)
        {
            return;
        }

        SelectedCertificate = certificate;
        confirmDialogAction = "SET_DEFAULT";
        confirmDialogTitle = localizer["Account_KsefCertificates_SetDefault"];
        confirmDialogMessage = localizer["Account_KsefCertificates_ConfirmSetDefault"];
        // Setting Visibility last means the dialog opens with its title, message and target
        // already in place on the next render.
        Visibility = true;
        // Present only to keep the method asynchronous; the method does no asynchronous work.
        await Task.CompletedTask;
    }

    /// <summary>
    /// Same sequence as HandleSetDefault, but without a default check, so any row passed in can be
    /// queued for deletion.
    /// </summary>
    private async Task HandleDelete(KsefCertificateListItem? certificate)
    {
        ResetError();

        SelectedCertificate = certificate;
        confirmDialogAction = "DELETE";
        confirmDialogTitle = localizer["Account_KsefCertificates_Delete"];
        confirmDialogMessage = localizer["Account_KsefCertificates_ConfirmDelete"];
        Visibility = true;
        await Task.CompletedTask;
    }

    /// <summary>
    /// Runs the confirmed action for SelectedCertificate as currentUser. Success sets a localized
    /// message and reloads the grid, and a failure shows the exception text. In both cases the
    /// selection and the action are reset afterwards.
    /// </summary>
    private async Task ExecuteAction()
    {
        // Guards the case where the dialog was confirmed without a selection or before a user was
        // loaded; the pending state is then left untouched.
        if (SelectedCertificate == null || currentUser == null)
        {
            return;
        }

        try
        {
            if (confirmDialogAction == "SET_DEFAULT")
            {
                // The user's email is recorded as the modifier, with "SYSTEM" when the account has
                // no email.
                await SetDefaultCertificate.ExecuteAsync(
                    certificateId: SelectedCertificate.Id,
                    applicationUserId: currentUser.Id,
                    modifiedBy: currentUser.Email ?? "SYSTEM");

                error = false;
                message = localizer["Account_KsefCertificates_Success_SetDefault"];
                // The refresh clears message on success, so the success text set just above would
                // be replaced by null once the reload completes.
                await RefreshAsync();
            }
            else if (confirmDialogAction == "DELETE")
            {
                await DeleteCertificate.ExecuteAsync(
                    certificateId: SelectedCertificate.Id,
                    applicationUserId: currentUser.Id,
                    modifiedBy: currentUser.Email ?? "SYSTEM");

                error = false;
                message = localizer["Account_KsefCertificates_Success_Deleted"];
                await RefreshAsync();
            }
        }
        catch (Exception ex)
        {
            // A failure leaves GridData unchanged, so the grid keeps showing the rows from before
            // the attempt.
            error = true;
            message = ex.Message;
        }

        // Runs after both success and a caught exception, so the dialog state is always cleared
        // once an action has been attempted.
        SelectedCertificate = null;
        confirmDialogAction = "";
    }

    /// <summary>
    /// Marks rows flagged IsExpiringSoon with a CSS class; the flag comes from the list item, and
    /// this method does no date arithmetic.
    /// </summary>
    private void OnRowDataBound(RowDataBoundEventArgs<KsefCertificateListItem> args)
    {
        if (args.Data.IsExpiringSoon)
        {
            args.Row?.AddClass(new[] { "expiring-soon-row" });
        }
    }

    /// <summary>
    /// Opens the import dialog. Refreshing the list happens only when the dialog reports an import
    /// through OnCertificateImportedAsync.
    /// </summary>
    private void ShowImportDialog()
    {
        showImportDialog = true;
        StateHasChanged();
    }

    /// <summary>
    /// The success message is set after RefreshAsync on purpose; setting it earlier would be wiped
    /// when the refresh clears message. If the refresh fails, this assignment replaces its error.
    /// </summary>
    private async Task OnCertificateImportedAsync()
    {
        await RefreshAsync();
        message = localizer["Account_KsefCertificates_Success_Imported"];
        error = false;
        StateHasChanged();
    }

    /// <summary>
    /// Remembers the row to export and opens the export dialog, which sends back the file name, PIN
    /// and password through OnExportCertificateAsync.
    /// </summary>
    private void ShowExportDialog(KsefCertificateListItem certificate)
    {
        certificateToExport = certificate;
        showExportDialog = true;
        StateHasChanged();
    }

    /// <summary>
    /// Runs when the export dialog submits. It returns immediately if no row or no user is loaded.
    /// </summary>
    private async Task OnExportCertificateAsync(ExportCertificateData exportData)
    {
        if (certificateToExport == null || currentUser == null) return;

        try
        {
            // The action receives the certificate Id, the user Id and both secrets from the
            // dialog, and returns the PFX content as bytes.
            var pfxBytes = await ExportCertificateAction.ExecuteAsync(
                certificateToExport.Id,
                currentUser.Id,
                exportData.Pin,
                exportData.Password
            );

            // Download file via JS
            await JSRuntime.InvokeVoidAsync("saveAsFile", exportData.FileName, Convert.ToBase64String(pfxBytes));

            // The dialog and its target are cleared only after both the export and the download
            // call have succeeded.
            showExportDialog = false;
            certificateToExport = null;
            message = localizer["Account_KsefCertificates_ExportModal_Success"];
            error = false;
            StateHasChanged();
        }
        catch (Exception ex)
        {
            // On failure the export dialog stays open with its certificate still set, so the user
            // can correct the PIN or password and try again.
            error = true;
            message = ex.Message;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Central reload used by the first render, the Refresh button, session restore and the import,
    /// revoke and confirm paths. Without a signed-in user it does nothing, and neither GridData nor
    /// message changes.
    /// </summary>
    private async Task RefreshAsync()
    {
        // currentUser is replaced on each call, so the Id used by later actions is always the one
        // from the latest refresh.
        currentUser = await GetApplicationUser();
        if (currentUser != null)
        {
            try
            {
                var ksefAccessToken = await AuthorizationService.GetKsefAccessTokenAsync();
                // Without a KSeF access token the API sync is skipped, but the grid is still
                // reloaded from the database below.
                if (!string.IsNullOrEmpty(ksefAccessToken))
                {
                    var result = await CheckAllCertificatesAndEnrollmentsStatus.ExecuteAsync(
                        currentUser.Id,
                        ksefAccessToken);

                    // Enrollment statuses are written first, then certificates are updated from
                    // the API list. The grid is read only after both, so it reflects the synced
                    // state.
                    await UpdateCertificatesAndEnrollmentsInDatabaseAsync(result.Enrollments);

                    await UpdateCertificatesFromKsefApi.ExecuteAsync(currentUser.Id, result.Certificates.Certificates, "SYSTEM");
                }

                // Throws into the catch below like the sync steps, so an API failure also prevents
                // the list from loading.
                GridData = await GetKsefCertificatesList.ExecuteAsync(currentUser.Id);
                // A successful refresh clears any message. The first render and
                // OnCertificateImportedAsync therefore set their text after refreshing, not before.
                message = null;
                error = false;
                StateHasChanged();
            }
            catch (Exception ex)
            {
                // The same catch covers token retrieval, the status check, both database updates
                // and the list load; only the exception text reaches the banner.
                error = true;
                message = ex.Message;
                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// Copies enrollment statuses onto the user's certificate records, matching each dictionary key
    /// against EnrollmentReferenceNumber.
    /// </summary>
    private async Task UpdateCertificatesAndEnrollmentsInDatabaseAsync(Dictionary<string, CertificateEnrollmentStatusResponse> enrollments)
    {
        // An empty dictionary returns before the repository is read.
        if (enrollments.Count == 0) return;

        // currentUser is dereferenced without a check; the only caller reaches this point only
        // when currentUser is not null.
        var certificates = await KsefCertificateRepository.GetByApplicationUserIdAsync(currentUser!.Id);

        foreach (var enrollment in enrollments)
        {
            // Only the first record with a matching reference number is updated, and keys with no
            // match are skipped.
            var certificate = certificates.FirstOrDefault(c => c.EnrollmentReferenceNumber == enrollment.Key);
            // Soft-deleted records are left untouched even when an enrollment still reports on
            // them.
            if (certificate != null && !certificate.IsDeleted)
            {
                // These four assignments change the loaded entity in memory; UpdateAsync is called
                // only in the branch below.
                certificate.EnrollmentStatusCode = enrollment.Value.Status.Code;
                certificate.EnrollmentStatusDescription = enrollment.Value.Status.Description;
                certificate.ModifiedAt = DateTime.UtcNow;
                certificate.ModifiedBy = "SYSTEM";

                // Jeśli certyfikat jest gotowy do pobrania (kod 200) i ma numer seryjny,
                // od razu aktualizujemy status certyfikatu na "Active"
                if (enrollment.Value.Status.Code == 200 &&
                    !string.IsNullOrEmpty(enrollment.Value.CertificateSerialNumber) &&
                    certificate.CertificateStatus != "Issued" &&
                    certificate.CertificateStatus != "Active" &&
                    certificate.CertificateStatus != "Revoked")
                {
                    // Example: an enrollment with code 200 and a serial number, matched to a
                    // record whose status is anything but Issued, Active or Revoked, gets that
                    // serial and status "Active" and is saved. A record already Active keeps its
                    // status and is not saved here.
                    certificate.CertificateSerialNumber = enrollment.Value.CertificateSerialNumber;
                    certificate.CertificateStatus = "Active";
                    await KsefCertificateRepository.UpdateAsync(certificate);
                }
            }
        }
    }

    /// <summary>
    /// Called by KsefSessionCheck through its callback, so restoring the KSeF session triggers a
    /// full reload, including the API sync.
    /// </summary>
    private async Task OnSessionRestored()
    {
        await RefreshAsync();
    }

    /// <summary>
    /// Writes the markup by hand. Sequence numbers are fixed per source position, which Blazor's
    /// diffing relies on, so a new element needs a fresh number rather than a renumbering of the
    /// others.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The banner is rendered first and gets message and error on every render, so changing
        // either field and rendering is enough to update it.
        builder.OpenComponent<StatusMessage>(0);
        builder.AddComponentParameter(1, "Message", message);
        builder.AddComponentParameter(2, "Error", error);
        builder.CloseComponent();

        // Places KsefSessionCheck on the page and wires its OnSessionRestored callback to this
        // component's refresh.
        builder.OpenComponent<KsefSessionCheck>(3);
        builder.AddComponentParameter(4, "OnSessionRestored", EventCallback.Factory.Create(this, OnSessionRestored));
        builder.CloseComponent();

        // Toolbar: Import and Refresh are buttons handled here, while Request new and Limits are
        // plain links to other routes.
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "mb-3");

        builder.OpenElement(7, "button");
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowImportDialog));
        builder.AddAttribute(9, "class", "btn btn-outline-primary me-2");
        builder.AddMarkupContent(10, "<i class=\"bi bi-file-earmark-arrow-up\"></i> ");
        builder.AddContent(11, (string)localizer["Account_KsefCertificates_Import"]);
        builder.CloseElement();

        builder.OpenElement(12, "a");
        builder.AddAttribute(13, "href", "account/ksef-certificates/request");
        builder.AddAttribute(14, "class", "btn btn-success me-2");
        builder.AddMarkupContent(15, "<i class=\"bi bi-plus-circle\"></i> ");
        builder.AddContent(16, (string)localizer["Account_KsefCertificates_RequestNew"]);
        builder.CloseElement();

        builder.OpenElement(17, "button");
        // Binds RefreshAsync directly, so a manual refresh runs the same token check and sync as
        // the first render.
        builder.AddAttribute(18, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RefreshAsync));
        builder.AddAttribute(19, "class", "btn btn-secondary me-2");
        builder.AddMarkupContent(20, "<i class=\"bi bi-arrow-clockwise\"></i> ");
        builder.AddContent(21, (string)localizer["Account_KsefCertificates_Refresh"]);
        builder.CloseElement();

        builder.OpenElement(22, "a");
        builder.AddAttribute(23, "href", "account/ksef-certificates/ksef-limits");
        builder.AddAttribute(24, "class", "btn btn-secondary me-2");
        builder.AddMarkupContent(25, "<i class=\"bi bi-bar-chart\"></i> ");
        builder.AddContent(26, (string)localizer["Account_KsefCertificates_Limits"]);
        builder.CloseElement();

        builder.CloseElement();

        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "row");
        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "col-md-12");

        // Paging shows 10 rows per page. Sorting and filtering work on the bound Field names,
        // while the templates only change how cells are displayed.
        builder.OpenComponent<SfGrid<KsefCertificateListItem>>(31);
        builder.AddComponentParameter(32, "DataSource", GridData);
        builder.AddComponentParameter(33, "ID", "GridKsefCertificates");
        builder.AddComponentParameter(34, "AllowPaging", true);
        builder.AddComponentParameter(35, "AllowSorting", true);
        builder.AddComponentParameter(36, "AllowFiltering", true);
        // Child content registers grid events and column definitions as nested components, which
        // the grid reads when they render.
        builder.AddAttribute(37, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            gridBuilder.OpenComponent<GridPageSettings>(38);
            gridBuilder.AddComponentParameter(39, "PageSize", 10);
            gridBuilder.CloseComponent();

            // RowDataBound runs per row and applies the expiring-soon class. The CommandClicked
            // handler dispatches by button label.
            gridBuilder.OpenComponent<GridEvents<KsefCertificateListItem>>(40);
            gridBuilder.AddComponentParameter(41, "CommandClicked",
                EventCallback.Factory.Create<CommandClickEventArgs<KsefCertificateListItem>>(this, args => HandleCommandClick(args)));
            gridBuilder.AddComponentParameter(42, "RowDataBound",
                EventCallback.Factory.Create<RowDataBoundEventArgs<KsefCertificateListItem>>(this, OnRowDataBound));
            gridBuilder.CloseComponent();

            // Columns render in the order declared: name, type, status, default flag, expiry and
            // actions.
            gridBuilder.OpenComponent<GridColumns>(43);
            gridBuilder.AddAttribute(44, "ChildContent", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<GridColumn>(45);
                columnsBuilder.AddComponentParameter(46, "Field", "CertificateName");
                columnsBuilder.AddComponentParameter(47, "HeaderText", (string)localizer["Account_KsefCertificates_Name"]);
                columnsBuilder.AddComponentParameter(48, "Width", "220");
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<GridColumn>(49);
                columnsBuilder.AddComponentParameter(50, "Field", "CertificateType");
                columnsBuilder.AddComponentParameter(51, "HeaderText", (string)localizer["Account_KsefCertificates_Type"]);
                columnsBuilder.AddComponentParameter(52, "Width", "150");
                // Template cells receive the row as object and cast it with as. Types other than
                // the two known values, or a null row, render as a dash.
                columnsBuilder.AddAttribute(53, "Template", (RenderFragment<object>)(context => templateBuilder =>
                {
                    var item = context as KsefCertificateListItem;
                    if (item?.CertificateType == "Authentication")
                    {
                        templateBuilder.OpenElement(54, "span");
                        templateBuilder.AddContent(55, (string)localizer["Account_KsefCertificates_Type_Authentication"]);
                        templateBuilder.CloseElement();
                    }
                    else if (item?.CertificateType == "Offline")
                    {
                        templateBuilder.OpenElement(56, "span");
                        templateBuilder.AddContent(57, (string)localizer["Account_KsefCertificates_Type_Offline"]);
                        templateBuilder.CloseElement();
                    }
                    else
                    {
                        templateBuilder.AddMarkupContent(58, "<span>-</span>");
                    }
                }));
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<GridColumn>(59);
                columnsBuilder.AddComponentParameter(60, "Field", "DisplayStatus");
                columnsBuilder.AddComponentParameter(61, "HeaderText", (string)localizer["Account_KsefCertificates_Status"]);
                columnsBuilder.AddComponentParameter(62, "Width", "80");
                // Enrollment rows show DisplayStatus text directly. Certificate rows look up a
                // localization key built from CertificateStatus.
                columnsBuilder.AddAttribute(63, "Template", (RenderFragment<object>)(context => templateBuilder =>
                {
                    var item = context as KsefCertificateListItem;
                    if (item?.IsEnrollment == true)
                    {
                        // Only an exact match with this literal status text gets the bold success
                        // styling.
                        var statusClass = item.DisplayStatus == "Gotowy do pobrania" ? "text-success fw-bold" : "";
                        templateBuilder.OpenElement(64, "span");
                        templateBuilder.AddAttribute(65, "class", statusClass);
                        templateBuilder.AddContent(66, item.DisplayStatus);
                        templateBuilder.CloseElement();
                    }
                    else
                    {
                        // Example: status "Active" produces the key
                        // "Account_KsefCertificates_Status_Active", so each status value needs its
                        // own resource entry.
                        var statusKey = "Account_KsefCertificates_Status_" + item?.CertificateStatus;
                        templateBuilder.OpenElement(67, "span");
                        templateBuilder.AddContent(68, (string)localizer[statusKey]);
                        templateBuilder.CloseElement();
                    }
                }));
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<GridColumn>(69);
                columnsBuilder.AddComponentParameter(70, "Field", "IsDefault");
                columnsBuilder.AddComponentParameter(71, "HeaderText", (string)localizer["Account_KsefCertificates_IsDefault"]);
                columnsBuilder.AddComponentParameter(72, "Width", "60");
                columnsBuilder.AddComponentParameter(73, "TextAlign", TextAlign.Center);
                // Only default certificates get a star icon; other rows leave the cell empty.
                columnsBuilder.AddAttribute(74, "Template", (RenderFragment<object>)(context => templateBuilder =>
                {
                    var item = context as KsefCertificateListItem;
                    if (item != null && item.IsDefault)
                    {
                        templateBuilder.AddMarkupContent(75, "<i class=\"bi bi-star-fill text-warning\"></i>");
                    }
                }));
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<GridColumn>(76);
                columnsBuilder.AddComponentParameter(77, "Field", "ExpiryDate");
                columnsBuilder.AddComponentParameter(78, "HeaderText", (string)localizer["Account_KsefCertificates_ExpiryDate"]);
                // The format string shows expiry as four-digit year, month and day separated by
                // dashes.
                columnsBuilder.AddComponentParameter(79, "Format", "yyyy-MM-dd");
                columnsBuilder.AddComponentParameter(80, "Width", "140");
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<GridColumn>(81);
                columnsBuilder.AddComponentParameter(82, "HeaderText", (string)localizer["Account_KsefCertificates_Actions"]);
                // Buttons depend on the row kind. Enrollments get Finalize, shown only at the
                // ready status, and Details. Certificates get Details, Set default unless already
                // default, Export, Delete and Revoke.
                columnsBuilder.AddAttribute(83, "Template", (RenderFragment<object>)(context => templateBuilder =>
                {
                    var cert = context as KsefCertificateListItem;
                    if (cert != null && cert.IsEnrollment)
                    {
                        // Uses the same literal status text as the status column, so Finalize
                        // appears only on rows highlighted there.
                        if (cert.DisplayStatus == "Gotowy do pobrania")
                        {
                            templateBuilder.OpenElement(84, "button");
                            templateBuilder.AddAttribute(85, "class", "btn btn-success btn-sm me-2");
                            templateBuilder.AddAttribute(86, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => FinalizeEnrollment(cert)));
                            templateBuilder.AddMarkupContent(87, "<i class=\"bi bi-download me-1\"></i>");
                            templateBuilder.AddContent(88, (string)localizer["Account_KsefCertificates_Finalize"]);
                            templateBuilder.CloseElement();
                        }

                        templateBuilder.OpenElement(89, "button");
                        templateBuilder.AddAttribute(90, "class", "btn btn-info btn-sm");
                        templateBuilder.AddAttribute(91, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewEnrollmentDetails(cert)));
                        templateBuilder.AddMarkupContent(92, "<i class=\"bi bi-info-circle me-1\"></i>");
                        templateBuilder.AddContent(93, (string)localizer["Account_KsefCertificates_Details"]);
                        templateBuilder.CloseElement();
                    }
                    else if (cert != null)
                    {
                        templateBuilder.OpenElement(94, "button");
                        templateBuilder.AddAttribute(95, "class", "btn btn-info btn-sm me-2");
                        templateBuilder.AddAttribute(96, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewDetails(cert)));
                        templateBuilder.AddMarkupContent(97, "<i class=\"bi bi-info-circle me-1\"></i>");
                        templateBuilder.AddContent(98, (string)localizer["Account_KsefCertificates_Details"]);
                        templateBuilder.CloseElement();

                        // The already-default check exists both here and in HandleSetDefault, so
                        // the button is hidden and a stray call also returns early.
                        if (!cert.IsDefault)
                        {
                            templateBuilder.OpenElement(99, "button");
                            templateBuilder.AddAttribute(100, "class", "btn btn-warning btn-sm me-2");
                            templateBuilder.AddAttribute(101, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetDefault(cert)));
                            templateBuilder.AddMarkupContent(102, "<i class=\"bi bi-star me-1\"></i>");
                            templateBuilder.AddContent(103, (string)localizer["Account_KsefCertificates_SetDefault"]);
                            templateBuilder.CloseElement();
                        }

                        templateBuilder.OpenElement(104, "button");
                        templateBuilder.AddAttribute(105, "class", "btn btn-outline-primary btn-sm me-2");
                        templateBuilder.AddAttribute(106, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowExportDialog(cert)));
                        templateBuilder.AddMarkupContent(107, "<i class=\"bi bi-file-earmark-arrow-down me-1\"></i>");
                        templateBuilder.AddContent(108, (string)localizer["Account_KsefCertificates_Export"]);
                        templateBuilder.CloseElement();

                        templateBuilder.OpenElement(109, "button");
                        templateBuilder.AddAttribute(110, "class", "btn btn-danger btn-sm me-2");
                        templateBuilder.AddAttribute(111, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Delete(cert)));
                        templateBuilder.AddMarkupContent(112, "<i class=\"bi bi-trash me-1\"></i>");
                        templateBuilder.AddContent(113, (string)localizer["Account_KsefCertificates_Delete"]);
                        templateBuilder.CloseElement();

                        templateBuilder.OpenElement(114, "button");
                        templateBuilder.AddAttribute(115, "class", "btn btn-danger btn-sm me-2");
                        templateBuilder.AddAttribute(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowRevokeDialog(cert)));
                        templateBuilder.AddMarkupContent(117, "<i class=\"bi bi-x-circle me-1\"></i>");
                        templateBuilder.AddContent(118, (string)localizer["Account_KsefLimits_Revoke"]);
                        templateBuilder.CloseElement();
                    }
                }));
                columnsBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // The shared set-default/delete confirmation dialog. Its header and body come from
        // confirmDialogTitle and confirmDialogMessage, which HandleSetDefault and HandleDelete
        // fill.
        builder.OpenComponent<SfDialog>(119);
        builder.AddComponentParameter(120, "Width", "400px");
        builder.AddComponentParameter(121, "IsModal", true);
        builder.AddComponentParameter(122, "Visible", Visibility);
        // Closing by the dialog's own means writes back to Visibility here, keeping the field in
        // line with what is shown.
        builder.AddComponentParameter(123, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => Visibility = value));
        builder.AddAttribute(124, "ChildContent", (RenderFragment)(dialogBuilder =>
        {
            dialogBuilder.OpenComponent<DialogTemplates>(125);
            dialogBuilder.AddAttribute(126, "Header", (RenderFragment)(headerBuilder =>
            {
                headerBuilder.AddContent(127, confirmDialogTitle);
            }));
            dialogBuilder.AddAttribute(128, "Content", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenElement(129, "p");
                contentBuilder.AddContent(130, confirmDialogMessage);
                contentBuilder.CloseElement();
            }));
            dialogBuilder.CloseComponent();

            dialogBuilder.OpenComponent<DialogButtons>(131);
            dialogBuilder.AddAttribute(132, "ChildContent", (RenderFragment)(buttonsBuilder =>
            {
                buttonsBuilder.OpenComponent<DialogButton>(133);
                buttonsBuilder.AddComponentParameter(134, "CssClass", "e-primary");
                buttonsBuilder.AddComponentParameter(135, "Content", (string)localizer["Common_Yes"]);
                buttonsBuilder.AddComponentParameter(136, "IsPrimary", true);
                buttonsBuilder.AddComponentParameter(137, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, DialogButtonYesClick));
                buttonsBuilder.CloseComponent();

                buttonsBuilder.OpenComponent<DialogButton>(138);
                buttonsBuilder.AddComponentParameter(139, "Content", (string)localizer["Common_No"]);
                buttonsBuilder.AddComponentParameter(140, "IsPrimary", false);
                buttonsBuilder.AddComponentParameter(141, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, DialogButtonNoClick));
                buttonsBuilder.CloseComponent();
            }));
            dialogBuilder.CloseComponent();

            // Routes overlay clicks to OverlayClick, which hides the dialog without running any
            // action.
            dialogBuilder.OpenComponent<DialogEvents>(142);
            dialogBuilder.AddComponentParameter(143, "OnOverlayModalClick", EventCallback.Factory.Create<OverlayModalClickEventArgs>(this, OverlayClick));
            dialogBuilder.CloseComponent();

            dialogBuilder.OpenComponent<DialogAnimationSettings>(144);
            dialogBuilder.AddComponentParameter(145, "Effect", DialogEffect.Fade);
            dialogBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // Closes the col-md-12 and row divs that wrap both the grid and the confirmation dialog.
        builder.CloseElement();
        builder.CloseElement();

        // The revoke dialog receives the mapped CertificateInfo and calls back after a successful
        // revocation so the list reloads.
        builder.OpenComponent<RevokeCertificateDialog>(146);
        builder.AddComponentParameter(147, "Certificate", certificateToRevoke);
        builder.AddComponentParameter(148, "OnCertificateRevoked", EventCallback.Factory.Create(this, OnCertificateRevokedAsync));
        builder.AddComponentParameter(149, "IsVisible", showRevokeDialog);
        builder.AddComponentParameter(150, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => showRevokeDialog = value));
        builder.CloseComponent();

        // The import dialog receives no certificate and only reports completion through
        // OnCertificateImported.
        builder.OpenComponent<ImportKsefCertificateDialog>(151);
        builder.AddComponentParameter(152, "OnCertificateImported", EventCallback.Factory.Create(this, OnCertificateImportedAsync));
        builder.AddComponentParameter(153, "IsVisible", showImportDialog);
        builder.AddComponentParameter(154, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => showImportDialog = value));
        builder.CloseComponent();

        // The export dialog gets the selected row and returns the user's entries through OnExport;
        // on failure it stays open because showExportDialog is left true.
        builder.OpenComponent<ExportKsefCertificateDialog>(155);
        builder.AddComponentParameter(156, "Certificate", certificateToExport);
        builder.AddComponentParameter(157, "OnExport", EventCallback.Factory.Create<ExportCertificateData>(this, OnExportCertificateAsync));
        builder.AddComponentParameter(158, "IsVisible", showExportDialog);
        builder.AddComponentParameter(159, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => showExportDialog = value));
        builder.CloseComponent();
    }

    /// <summary>
    /// Supplies RenderMode.InteractiveServer through the attribute applied to the component class,
    /// which is how a component written only in C# declares its render mode.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
