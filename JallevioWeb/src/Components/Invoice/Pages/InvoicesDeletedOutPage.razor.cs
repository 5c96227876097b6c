/*
 * A server-interactive Blazor page that lists the current company's soft-deleted outgoing invoices
 * and lets the user restore them or remove them permanently. LoadInvoicesAsync fetches the
 * invoices for the current company id into deletedInvoices, and the grid renders them. The grid
 * reports the checked rows back through HandleSelectionChanged into selectedInvoices, which in
 * turn enables the toolbar buttons. A toolbar click opens a confirmation dialog, and confirming
 * sends the selected ids to the restore or delete action, reloads the list and shows an alert. The
 * page subscribes to the company-change event on init and unsubscribes in Dispose, so switching
 * company reloads the list.
 */
using Jallevio.Application.Actions.Invoice;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Components.Common;
using Jallevio.Web.Components.Invoice.Components;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Grids;

namespace Jallevio.Web.Components.Invoice.Pages;

/// <summary>
/// The nested attribute at the end of the class sets this page's render mode to InteractiveServer.
/// </summary>
[Route("/invoice/out/deleted")]
[InvoicesDeletedOutPage.InteractiveServerModeAttribute]
public class InvoicesDeletedOutPage : 
    ComponentBase, 
    IDisposable
{
    /// <summary>
    /// These injected properties are nullable and every use checks for null, so a missing service
    /// gives an empty list or a skipped action rather than an exception.
    /// </summary>
    [Inject] private CompanyService? CompanyService { get; set; }
    [Inject] private GetDeletedOutgoingInvoicesByCompanyIdAction? GetDeletedOutgoingInvoicesByCompanyIdAction { get; set; }
    [Inject] private RestoreDeletedOutgoingInvoicesAction? RestoreDeletedOutgoingInvoicesAction { get; set; }
    [Inject] private DeleteDeletedOutgoingInvoicesPermanentlyAction? DeleteDeletedOutgoingInvoicesPermanentlyAction { get; set; }
    /// <summary>
    /// Localizer is used only for alert texts, which have English fallbacks, while localizer is
    /// used for everything rendered in BuildRenderTree.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource>? Localizer { get; set; }
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// This is the same list instance every time it is passed to the grid as DataSource, so reloads
    /// clear and refill it in place instead of replacing it.
    /// </summary>
    private readonly List<DeletedOutgoingInvoice> deletedInvoices = [];
    /// <summary>
    /// HandleSelectionChanged replaces this list wholesale, and every load clears it so that ids
    /// from an earlier list are never sent to an action.
    /// </summary>
    private List<DeletedOutgoingInvoice> selectedInvoices = [];

    /// <summary>
    /// Both flags use the same condition; they drive the toolbar buttons and are checked again in
    /// the open and confirm handlers.
    /// </summary>
    private bool isRestoreEnabled => selectedInvoices.Count > 0;
    private bool isDeleteEnabled => selectedInvoices.Count > 0;

    private bool showRestoreDialog = false;
    private bool showDeleteDialog = false;
    /// <summary>
    /// While this is blank no alert is rendered; only ShowAlert assigns it, so an alert stays
    /// visible until the next one replaces it.
    /// </summary>
    private string alertMessage = string.Empty;
    private string alertCss = "alert-success";

    protected override async Task OnInitializedAsync()
    {
        if (CompanyService is not null)
        {
            // Without the matching removal in Dispose, the service's event would keep a reference
            // to this page and keep calling it after disposal.
            CompanyService.CurrentCompanyChanged += OnCurrentCompanyChanged;
        }

        await LoadInvoicesAsync();
    }

    /// <summary>
    /// Event handlers must return void, so this is async void; the reload runs through InvokeAsync
    /// and an exception it throws is shown as an alert.
    /// </summary>
    private async void OnCurrentCompanyChanged(object? sender, EventArgs e)
    {
        try
        {
            // The event may be raised outside the renderer's context, and InvokeAsync moves the
            // reload, including its StateHasChanged, onto that context.
            await InvokeAsync(LoadInvoicesAsync);
        }
        catch (Exception ex)
        {
            // The error alert also calls StateHasChanged, so it is marshalled the same way.
            await InvokeAsync(() => ShowAlert(ex.Message, isSuccess: false));
        }
    }

    private async Task LoadInvoicesAsync()
    {
        // This is null when the service is not injected or no company is selected.
        int? companyId = CompanyService?.CurrentCompany?.CompanyId;
        if (companyId is null || GetDeletedOutgoingInvoicesByCompanyIdAction is null)
        {
            // Both lists are emptied so the previous company's rows and selection are not kept on
            // screen.
            deletedInvoices.Clear();
            selectedInvoices.Clear();
            StateHasChanged();
            return;
        }

        // The fetch runs before the list is cleared, so if it throws, the rows already shown stay
        // as they were.
        var results = await GetDeletedOutgoingInvoicesByCompanyIdAction.ExecuteAsync(companyId.Value);
        deletedInvoices.Clear();
        deletedInvoices.AddRange(results);
        selectedInvoices.Clear();
        StateHasChanged();
    }

    private Task HandleSelectionChanged(List<DeletedOutgoingInvoice> selected)
    {
        // A null selection from the grid counts as empty, which disables both buttons.
        selectedInvoices = selected ?? [];
        StateHasChanged();
        return Task.CompletedTask;
    }

    #region Restore Functionality

    private void OpenRestoreDialog()
    {
        // Repeats the toolbar's enable check, so a click that arrives with nothing selected opens
        // nothing.
        if (isRestoreEnabled)
        {
            showRestoreDialog = true;
            StateHasChanged();
        }
    }

    private void CloseRestoreDialog()
    {
        showRestoreDialog = false;
        StateHasChanged();
    }

    private async Task OnRestoreConfirmed()
    {
        // The dialog is hidden first, so it closes whether the action succeeds, fails or is
        // skipped.
        showRestoreDialog = false;

        if (!isRestoreEnabled || RestoreDeletedOutgoingInvoicesAction is null)
        {
            StateHasChanged();
            return;
        }

        try
        {
            // The ids are copied before the await because the reload afterwards clears
            // selectedInvoices.
            var ids = selectedInvoices.Select(i => i.Id).ToList();
            await RestoreDeletedOutgoingInvoicesAction.ExecuteAsync(ids);

            // If ExecuteAsync throws, this reload is skipped and the selection is kept, so the
            // user can retry.
            await LoadInvoicesAsync();

            // The indexer returns a LocalizedString even for a missing key, so the literal is used
            // only when Localizer itself is null.
            var msg = Localizer?["Invoice_RestoreSuccess"];
            ShowAlert(msg ?? "Invoices restored.", true);
        }
        catch (Exception ex)
        {
            var msg = Localizer?["Invoice_ErrorRestoringInvoices"];
            // The localized prefix and the exception text are joined by a space; for example, an
            // ex.Message of "Timeout" yields "<prefix> Timeout".
            ShowAlert(msg is not null ? $"{(string)msg} {ex.Message}" : $"Error restoring invoices. {ex.Message}", false);
        }
    }

    #endregion

    #region Delete (Permanent)

    private void OpenDeleteDialog()
    {
        if (isDeleteEnabled)
        {
            showDeleteDialog = true;
            StateHasChanged();
        }
    }

    private void CloseDeleteDialog()
    {
        showDeleteDialog = false;
        StateHasChanged();
    }

    private async Task OnDeleteConfirmed()
    {
        showDeleteDialog = false;

        if (!isDeleteEnabled || DeleteDeletedOutgoingInvoicesPermanentlyAction is null)
        {
            StateHasChanged();
            return;
        }

        try
        {
            // Ids are taken from the selection before the reload clears it, as in the restore
            // path.
            var ids = selectedInvoices.Select(i => i.Id).ToList();
            await DeleteDeletedOutgoingInvoicesPermanentlyAction.ExecuteAsync(ids);

            await LoadInvoicesAsync();

            var msg = Localizer?["Invoice_DeletePermanentlySuccess"];
            ShowAlert(msg ?? "Invoices deleted permanently.", true);
        }
        catch (Exception ex)
        {
            var msg = Localizer?["Invoice_ErrorDeletingInvoice"];
            ShowAlert(msg is not null ? $"{(string)msg} {ex.Message}" : $"Error deleting invoices. {ex.Message}", false);
        }
    }

    #endregion

    /// <summary>
    /// A refresh also clears the selection, because LoadInvoicesAsync does.
    /// </summary>
    private async Task HandleRefresh()
    {
        await LoadInvoicesAsync();
    }

    private void ShowAlert(string message, bool isSuccess)
    {
        alertMessage = message;
        // Combined with the fixed class in BuildRenderTree, this renders as "alert alert-success"
        // or "alert alert-danger".
        alertCss = isSuccess ? "alert-success" : "alert-danger";
        StateHasChanged();
    }

    public void Dispose()
    {
        if (CompanyService is not null)
        {
            CompanyService.CurrentCompanyChanged -= OnCurrentCompanyChanged;
        }
    }

    /// <summary>
    /// The sequence numbers are fixed literals per call site, which Blazor's diffing relies on; the
    /// conditional alert keeps 2–5 whether or not it renders. New nodes need new literal numbers,
    /// never computed ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h3");
        builder.AddContent(1, localizer["Invoice_DeletedOutgoingInvoices"].Value);
        builder.CloseElement();

        if (!string.IsNullOrWhiteSpace(alertMessage))
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", $"alert {alertCss}");
            builder.AddAttribute(4, "role", "alert");
            builder.AddContent(5, alertMessage);
            builder.CloseElement();
        }

        builder.OpenComponent<DeletedInvoicesToolbarComponent>(6);
        builder.AddComponentParameter(7, "IsRestoreEnabled", isRestoreEnabled);
        builder.AddComponentParameter(8, "IsDeleteEnabled", isDeleteEnabled);
        // EventCallback.Factory.Create with this as receiver makes Blazor re-render this page
        // after each callback runs.
        builder.AddComponentParameter(9, "RestoreClicked", EventCallback.Factory.Create(this, OpenRestoreDialog));
        builder.AddComponentParameter(10, "DeleteClicked", EventCallback.Factory.Create(this, OpenDeleteDialog));
        builder.AddComponentParameter(11, "RefreshClicked", EventCallback.Factory.Create(this, HandleRefresh));
        builder.CloseComponent();

        builder.OpenComponent<InvoicesListComponent<DeletedOutgoingInvoice>>(12);
        builder.AddComponentParameter(13, "DataSource", deletedInvoices);
        builder.AddComponentParameter(14, "OnSelectionChanged",
            EventCallback.Factory.Create<List<DeletedOutgoingInvoice>>(this, HandleSelectionChanged));
        // The column fragment is passed with AddAttribute, and each Field string must match a
        // property name on DeletedOutgoingInvoice for the grid to bind it.
        builder.AddAttribute(15, "GridColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<GridColumn>(16);
            columns.AddComponentParameter(17, "Field", "InvoiceNumber");
            columns.AddComponentParameter(18, "HeaderText", localizer["Invoice_InvoiceNumber"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(19);
            columns.AddComponentParameter(20, "Field", "KsefReferenceNumber");
            columns.AddComponentParameter(21, "HeaderText", localizer["Invoice_KsefReferenceNumber"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(22);
            columns.AddComponentParameter(23, "Field", "IssueDate");
            columns.AddComponentParameter(24, "HeaderText", localizer["Invoice_IssueDate"].Value);
            // "d" gives a short date; for GrossAmount, "F2" turns 1234.5 into "1234.50", using the
            // culture's decimal separator.
            columns.AddComponentParameter(25, "Format", "d");
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(26);
            columns.AddComponentParameter(27, "Field", "ContractorName");
            columns.AddComponentParameter(28, "HeaderText", localizer["Invoice_Contractor"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(29);
            columns.AddComponentParameter(30, "Field", "GrossAmount");
            columns.AddComponentParameter(31, "HeaderText", localizer["Invoice_GrossAmount"].Value);
            columns.AddComponentParameter(32, "Format", "F2");
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(33);
            columns.AddComponentParameter(34, "Field", "Status");
            columns.AddComponentParameter(35, "HeaderText", localizer["Invoice_Status"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(36);
            columns.AddComponentParameter(37, "Field", "DeletedAtUtc");
            columns.AddComponentParameter(38, "HeaderText", localizer["Invoice_DeletedAt"].Value);
            // "g" shows the deletion time as a short date plus short time.
            columns.AddComponentParameter(39, "Format", "g");
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(40);
            columns.AddComponentParameter(41, "Field", "DeletedBy");
            columns.AddComponentParameter(42, "HeaderText", localizer["Invoice_DeletedBy"].Value);
            columns.CloseComponent();
        }));
        builder.CloseComponent();

        // Both dialogs are rendered on every pass and shown through Visible; they receive resource
        // keys, not text.
        builder.OpenComponent<ConfirmDialog>(43);
        builder.AddComponentParameter(44, "Visible", showRestoreDialog);
        builder.AddComponentParameter(45, "TitleKey", "Invoice_Restore");
        builder.AddComponentParameter(46, "MessageKey", "Invoice_RestoreConfirm");
        builder.AddComponentParameter(47, "ConfirmTextKey", "Common_Yes");
        builder.AddComponentParameter(48, "CancelTextKey", "Common_No");
        builder.AddComponentParameter(49, "OnConfirm", EventCallback.Factory.Create(this, OnRestoreConfirmed));
        builder.AddComponentParameter(50, "OnCancel", EventCallback.Factory.Create(this, CloseRestoreDialog));
        builder.CloseComponent();

        builder.OpenComponent<ConfirmDialog>(51);
        builder.AddComponentParameter(52, "Visible", showDeleteDialog);
        builder.AddComponentParameter(53, "TitleKey", "Invoice_Delete");
        builder.AddComponentParameter(54, "MessageKey", "Invoice_DeletePermanentlyConfirm");
        builder.AddComponentParameter(55, "ConfirmTextKey", "Common_Yes");
        builder.AddComponentParameter(56, "CancelTextKey", "Common_No");
        // Only the permanent-delete dialog is marked as dangerous.
        builder.AddComponentParameter(57, "IsDanger", true);
        builder.AddComponentParameter(58, "OnConfirm", EventCallback.Factory.Create(this, OnDeleteConfirmed));
        builder.AddComponentParameter(59, "OnCancel", EventCallback.Factory.Create(this, CloseDeleteDialog));
        builder.CloseComponent();
    }

    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
