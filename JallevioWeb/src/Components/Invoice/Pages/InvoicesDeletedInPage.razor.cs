/*
 * Shows a company's deleted incoming invoices in three tabs, one per subject role (buyer, third
 * party, authorized). The user can restore the selected invoices either to incoming or to held
 * with a reason, or delete them permanently. LoadInvoicesAsync fills the three lists for the
 * current company with one query per role, and runs on start, on refresh, after each restore or
 * delete, and when CompanyService reports a company change. Each grid reports its selection into
 * its own list, and the active tab index picks which list the toolbar, restore dialog and delete
 * confirmation act on.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Components.Common;
using Jallevio.Web.Components.Invoice.Components;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.Popups;
namespace Jallevio.Web.Components.Invoice.Pages;

[Route("/invoice/in/deleted")]
[InvoicesDeletedInPage.InteractiveServerRenderModeAttribute]
public class InvoicesDeletedInPage : ComponentBase, IDisposable
{
    [Inject] private CompanyService CompanyService { get; set; } = default!;
    [Inject] private ISubjectRoleRepository SubjectRoleRepository { get; set; } = default!;
    [Inject] private GetDeletedIncomingInvoicesByCompanyAndRoleAction GetDeletedIncomingInvoicesByCompanyAndRoleAction { get; set; } = default!;
    [Inject] private RestoreDeletedIncomingInvoicesToIncomingAction RestoreDeletedIncomingInvoicesToIncomingAction { get; set; } = default!;
    [Inject] private RestoreDeletedIncomingInvoicesToHeldAction RestoreDeletedIncomingInvoicesToHeldAction { get; set; } = default!;
    [Inject] private DeleteDeletedIncomingInvoicesPermanentlyAction DeleteDeletedIncomingInvoicesPermanentlyAction { get; set; } = default!;
    [Inject] private AuthenticationStateProvider AuthenticationStateProvider { get; set; } = default!;
    [Inject] private IStringLocalizer<JallevioResource> Localizer { get; set; } = default!;
    /// <summary>
    /// Tab headers, grid columns and dialog labels are looked up through this instance via Text,
    /// while alert messages go through Localizer with an English fallback.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// The three invoice lists are readonly because the grids are handed these exact instances as
    /// DataSource, so they are only ever cleared and refilled.
    /// </summary>
    private readonly List<DeletedIncomingInvoice> buyerInvoices = new();
    private readonly List<DeletedIncomingInvoice> thirdPartyInvoices = new();
    private readonly List<DeletedIncomingInvoice> authorizedInvoices = new();
    /// <summary>
    /// Per-tab selections; these are reassigned, not mutated, since each holds the list instance
    /// the grid passed to its selection callback.
    /// </summary>
    private List<DeletedIncomingInvoice> buyerSelected = new();
    private List<DeletedIncomingInvoice> thirdPartySelected = new();
    private List<DeletedIncomingInvoice> authorizedSelected = new();
    /// <summary>
    /// 0 is buyer, 1 is third party and 2 is authorized, matching the order in which RenderTabs
    /// adds the tab items and the handlers it wires to them.
    /// </summary>
    private int activeTabIndex = 0;
    /// <summary>
    /// True when the active tab has at least one selected row; the toolbar uses it to enable both
    /// buttons, and the open-dialog methods check it again.
    /// </summary>
    private bool IsActionEnabled => GetCurrentTabSelection().Count > 0;

    private bool showRestoreDialog;
    private bool showDeleteDialog;
    private bool restoreToHeld;
    private string restoreHoldReason = string.Empty;
    private string? restoreHoldReasonError;

    /// <summary>
    /// Null or whitespace hides the alert entirely; once set, a message stays visible until the
    /// next ShowAlert replaces it.
    /// </summary>
    private string? alertMessage;
    private string alertCss = "alert-success";

    /// <summary>
    /// The subscription is made before the first load so a company switch during loading still
    /// triggers a reload; Dispose removes it again, otherwise CompanyService would keep calling
    /// into a disposed page.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (CompanyService != null)
        {
            CompanyService.CurrentCompanyChanged += OnCurrentCompanyChanged;
        }

        await LoadInvoicesAsync();
    }

    /// <summary>
    /// This is async void because it is an event handler. The event may be raised outside the
    /// renderer's context, so the reload runs through InvokeAsync and its error is shown as an alert.
    /// </summary>
    private async void OnCurrentCompanyChanged(object? sender, EventArgs e)
    {
        try
        {
            await InvokeAsync(LoadInvoicesAsync);
        }
        catch (Exception ex)
        {
            await InvokeAsync(() => ShowAlert(ex.Message, success: false));
        }
    }

    /// <summary>
    /// Without a current company, or without the repository or query action, the page shows empty
    /// tabs instead of throwing.
    /// </summary>
    private async Task LoadInvoicesAsync()
    {
        var companyId = CompanyService?.CurrentCompany?.CompanyId;
        if (companyId == null || SubjectRoleRepository == null || GetDeletedIncomingInvoicesByCompanyAndRoleAction == null)
        {
            ClearData();
            StateHasChanged();
            return;
        }

        var buyerRole = SubjectRoleRepository.BuyerRole;
        var thirdPartyRole = SubjectRoleRepository.ThirdPartyRole;
        var authorizedRole = SubjectRoleRepository.AuthorizedRole;

        // The lists are cleared and refilled in place because the grids receive these same list
        // instances as DataSource. The three queries run one after another, not in parallel, and
        // all finish before the lists change, so two overlapping reloads cannot both add rows.
        var buyer = await GetDeletedIncomingInvoicesByCompanyAndRoleAction.ExecuteAsync(companyId.Value, buyerRole);
        var thirdParty = await GetDeletedIncomingInvoicesByCompanyAndRoleAction.ExecuteAsync(companyId.Value, thirdPartyRole);
        var authorized = await GetDeletedIncomingInvoicesByCompanyAndRoleAction.ExecuteAsync(companyId.Value, authorizedRole);
        buyerInvoices.Clear();
        thirdPartyInvoices.Clear();
        authorizedInvoices.Clear();

        buyerInvoices.AddRange(buyer);
        thirdPartyInvoices.AddRange(thirdParty);
        authorizedInvoices.AddRange(authorized);

        // Selections are reset after every reload because the previously selected objects no
        // longer come from the refreshed lists.
        ClearSelections();
        StateHasChanged();
    }

    private void ClearData()
    {
        buyerInvoices.Clear();
        thirdPartyInvoices.Clear();
        authorizedInvoices.Clear();
        ClearSelections();
    }

    /// <summary>
    /// Selections are replaced with new lists rather than cleared, because the grid callbacks hand
    /// over their own list instances. The active tab index is reset to 0 here, and the tab
    /// component is bound to that index, so the visible tab follows.
    /// </summary>
    private void ClearSelections()
    {
        buyerSelected = new List<DeletedIncomingInvoice>();
        thirdPartySelected = new List<DeletedIncomingInvoice>();
        authorizedSelected = new List<DeletedIncomingInvoice>();
        activeTabIndex = 0;
    }

    /// <summary>
    /// These three handlers only fix the tab index, so each grid writes into its own selection list
    /// regardless of which tab is active.
    /// </summary>
    private void HandleBuyerSelectionChange(List<DeletedIncomingInvoice> selected) => UpdateSelectionForTab(0, selected);

    private void HandleThirdPartySelectionChange(List<DeletedIncomingInvoice> selected) => UpdateSelectionForTab(1, selected);

    private void HandleAuthorizedSelectionChange(List<DeletedIncomingInvoice> selected) => UpdateSelectionForTab(2, selected);

    private void UpdateSelectionForTab(int tabIndex, List<DeletedIncomingInvoice> selected)
    {
        // Any index other than 1 or 2 falls through to the buyer list, the same fallback
        // GetCurrentTabSelection uses.
        switch (tabIndex)
        {
            case 1:
                thirdPartySelected = selected;
                break;
            case 2:
                authorizedSelected = selected;
                break;
            default:
                buyerSelected = selected;
                break;
        }

        StateHasChanged();
    }

    /// <summary>
    /// Each opening resets the dialog to the incoming target with an empty reason, so nothing typed
    /// in an earlier opening carries over.
    /// </summary>
    private void OpenRestoreDialog()
    {
        if (!IsActionEnabled)
        {
            ShowAlert(Localizer?["Invoice_SelectInvoicesToRestore"] ?? "Select invoices to restore.", success: false);
            return;
        }

        restoreToHeld = false;
        restoreHoldReason = string.Empty;
        restoreHoldReasonError = null;
        showRestoreDialog = true;
        StateHasChanged();
    }

    private void CloseRestoreDialog()
    {
        showRestoreDialog = false;
        restoreHoldReasonError = null;
        StateHasChanged();
    }

    /// <summary>
    /// Returns early when the dialog is no longer open, so a confirm click arriving after the
    /// dialog closed does nothing.
    /// </summary>
    private async Task OnRestoreConfirmed()
    {
        if (!showRestoreDialog)
        {
            return;
        }

        var selected = GetCurrentTabSelection();
        if (selected.Count == 0)
        {
            CloseRestoreDialog();
            return;
        }

        // A held restore needs a reason: "   " counts as missing, so the error is shown under the
        // text area and the dialog stays open.
        if (restoreToHeld && string.IsNullOrWhiteSpace(restoreHoldReason))
        {
            restoreHoldReasonError = Localizer?["Invoice_HoldReasonRequired"] ?? "Reason is required.";
            StateHasChanged();
            return;
        }

        try
        {
            // Only the Id of each selected invoice is sent to the action.
            var ids = selected.Select(i => i.Id).ToList();
            if (restoreToHeld)
            {
                // When the action is missing, the alert is shown but the dialog stays open and no
                // reload happens.
                if (RestoreDeletedIncomingInvoicesToHeldAction is null)
                {
                    ShowAlert(Localizer?["Invoice_ActionUnavailable"] ?? "Action unavailable.", success: false);
                    return;
                }

                // The user name may be null when no authentication provider is available or the
                // identity has no name; it is passed through as is.
                var userName = await GetCurrentUserNameAsync();
                // The reason is trimmed before it is stored, so "  stock check " is sent as "stock
                // check".
                await RestoreDeletedIncomingInvoicesToHeldAction.ExecuteAsync(ids, restoreHoldReason.Trim(), userName);
                ShowAlert(Localizer?["Invoice_RestoreToHeldSuccess"] ?? "Invoices restored to held.", success: true);
            }
            else
            {
                if (RestoreDeletedIncomingInvoicesToIncomingAction is null)
                {
                    ShowAlert(Localizer?["Invoice_ActionUnavailable"] ?? "Action unavailable.", success: false);
                    return;
                }

                await RestoreDeletedIncomingInvoicesToIncomingAction.ExecuteAsync(ids);
                ShowAlert(Localizer?["Invoice_RestoreSuccess"] ?? "Invoices restored to incoming.", success: true);
            }

            // The dialog is only closed after a successful action; on an exception it stays open
            // with the error alert so the user can retry.
            showRestoreDialog = false;
            await LoadInvoicesAsync();
        }
        catch (Exception ex)
        {
            ShowAlert((Localizer?["Invoice_ErrorRestoringInvoices"] ?? "Error restoring invoices.") + $" {ex.Message}", success: false);
        }
    }

    /// <summary>
    /// Switching back to incoming discards the typed reason and its error; switching to held keeps
    /// whatever reason is already there.
    /// </summary>
    private void SetRestoreTarget(bool toHeld)
    {
        restoreToHeld = toHeld;
        if (!restoreToHeld)
        {
            restoreHoldReasonError = null;
            restoreHoldReason = string.Empty;
        }

        StateHasChanged();
    }

    /// <summary>
    /// No explicit StateHasChanged here: the toolbar callback is created with this component as
    /// receiver, so Blazor re-renders after the handler returns.
    /// </summary>
    private void OpenDeleteDialog()
    {
        if (!IsActionEnabled)
        {
            ShowAlert(Localizer?["Invoice_SelectInvoicesToDelete"] ?? "Select invoices to delete.", success: false);
            return;
        }

        showDeleteDialog = true;
    }

    private async Task OnDeleteConfirmed()
    {
        // The confirmation is closed first, so it disappears even when nothing is deleted because
        // the selection is empty or the action is missing.
        showDeleteDialog = false;
        var selected = GetCurrentTabSelection();
        if (selected.Count == 0 || DeleteDeletedIncomingInvoicesPermanentlyAction is null)
        {
            return;
        }

        try
        {
            var ids = selected.Select(i => i.Id).ToList();
            await DeleteDeletedIncomingInvoicesPermanentlyAction.ExecuteAsync(ids);
            ShowAlert(Localizer?["Invoice_DeletePermanentlySuccess"] ?? "Invoices deleted permanently.", success: true);
            await LoadInvoicesAsync();
        }
        catch (Exception ex)
        {
            ShowAlert((Localizer?["Invoice_ErrorDeletingInvoice"] ?? "Error deleting invoices.") + $" {ex.Message}", success: false);
        }
    }

    private void CloseDeleteDialog()
    {
        showDeleteDialog = false;
    }

    private async Task HandleRefresh()
    {
        await LoadInvoicesAsync();
    }

    /// <summary>
    /// alertCss holds a Bootstrap alert modifier; success picks alert-success, anything else
    /// alert-danger.
    /// </summary>
    private void ShowAlert(string message, bool success)
    {
        alertMessage = message;
        alertCss = success ? "alert-success" : "alert-danger";
        StateHasChanged();
    }

    /// <summary>
    /// The list returned is the live selection field, so its Count reflects whatever the active
    /// tab's grid last reported.
    /// </summary>
    private List<DeletedIncomingInvoice> GetCurrentTabSelection()
    {
        return activeTabIndex switch
        {
            1 => thirdPartySelected,
            2 => authorizedSelected,
            _ => buyerSelected
        };
    }

    /// <summary>
    /// Selecting fires before the tab switches, so the index is updated before any toolbar click
    /// can read the new tab's selection.
    /// </summary>
    private void OnTabSelecting(SelectingEventArgs args)
    {
        activeTabIndex = args.SelectingIndex;
        StateHasChanged();
    }

    /// <summary>
    /// Returns null when no provider is injected or the principal has no identity or name.
    /// </summary>
    private async Task<string?> GetCurrentUserNameAsync()
    {
        if (AuthenticationStateProvider is null)
        {
            return null;
        }

        var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        return authState.User?.Identity?.Name;
    }
    public void Dispose()
    {
        if (CompanyService != null)
        {
            CompanyService.CurrentCompanyChanged -= OnCurrentCompanyChanged;
        }
    }

    private string Text(string key) => localizer[key];

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals per position so the renderer can diff consistently
        // between renders; the alert block below is present only while alertMessage has text.
        builder.OpenElement(0, "h3");
        builder.AddContent(1, Text("Invoice_DeletedIncomingInvoices"));
        builder.CloseElement();

        if (!string.IsNullOrWhiteSpace(alertMessage))
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "alert " + alertCss);
            builder.AddAttribute(4, "role", "alert");
            builder.AddContent(5, alertMessage);
            builder.CloseElement();
        }

        builder.OpenComponent<DeletedInvoicesToolbarComponent>(6);
        // Restore and delete are enabled together, both from the active tab's selection count.
        builder.AddComponentParameter(7, "IsRestoreEnabled", IsActionEnabled);
        builder.AddComponentParameter(8, "IsDeleteEnabled", IsActionEnabled);
        builder.AddComponentParameter(9, "RestoreClicked", EventCallback.Factory.Create(this, OpenRestoreDialog));
        builder.AddComponentParameter(10, "DeleteClicked", EventCallback.Factory.Create(this, OpenDeleteDialog));
        builder.AddComponentParameter(11, "RefreshClicked", EventCallback.Factory.Create(this, HandleRefresh));
        builder.CloseComponent();

        builder.OpenComponent<SfTab>(12);
        builder.AddComponentParameter(13, "OverflowMode", OverflowMode.MultiRow);
        // SelectedItem is bound to activeTabIndex, which is why resetting the index in
        // ClearSelections moves the visible tab back to the first one.
        builder.AddComponentParameter(15, "SelectedItem", activeTabIndex);
        builder.AddAttribute(14, "ChildContent", (RenderFragment)RenderTabs);
        builder.CloseComponent();

        builder.OpenComponent<SfDialog>(20);
        builder.AddComponentParameter(21, "Width", "500px");
        builder.AddComponentParameter(22, "IsModal", true);
        builder.AddComponentParameter(23, "ShowCloseIcon", true);
        builder.AddComponentParameter(24, "Visible", showRestoreDialog);
        // Keeps showRestoreDialog in step when the dialog closes itself, for example through its
        // close icon, so a later confirm is ignored by the guard in OnRestoreConfirmed.
        builder.AddComponentParameter(25, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value =>
        {
            showRestoreDialog = value;
        }));
        builder.AddAttribute(26, "ChildContent", (RenderFragment)RenderRestoreDialog);
        builder.CloseComponent();

        // The delete confirmation receives resource keys rather than text, and IsDanger marks it
        // as a destructive action.
        builder.OpenComponent<ConfirmDialog>(40);
        builder.AddComponentParameter(41, "Visible", showDeleteDialog);
        builder.AddComponentParameter(42, "TitleKey", "Invoice_Delete");
        builder.AddComponentParameter(43, "MessageKey", "Invoice_DeletePermanentlyConfirm");
        builder.AddComponentParameter(44, "ConfirmTextKey", "Common_Yes");
        builder.AddComponentParameter(45, "CancelTextKey", "Common_No");
        builder.AddComponentParameter(46, "IsDanger", true);
        builder.AddComponentParameter(47, "OnConfirm", EventCallback.Factory.Create(this, OnDeleteConfirmed));
        builder.AddComponentParameter(48, "OnCancel", EventCallback.Factory.Create(this, CloseDeleteDialog));
        builder.CloseComponent();
    }

    private void RenderTabs(RenderTreeBuilder builder)
    {
        // TabEvents carries no markup; it only hooks the Selecting event of the enclosing tab.
        builder.OpenComponent<TabEvents>(0);
        builder.AddComponentParameter(1, "Selecting", EventCallback.Factory.Create<SelectingEventArgs>(this, OnTabSelecting));
        builder.CloseComponent();

        builder.OpenComponent<TabItems>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(items =>
        {
            // Tab items are spaced ten sequence numbers apart; each call uses its base plus up to
            // two, for example 10, 11 and 12 for the third-party tab.
            RenderTabItem(items, 0, "Invoice_BuyerInvoices", buyerInvoices, HandleBuyerSelectionChange);
            RenderTabItem(items, 10, "Invoice_ThirdPartyInvoices", thirdPartyInvoices, HandleThirdPartySelectionChange);
            RenderTabItem(items, 20, "Invoice_AuthorizedInvoices", authorizedInvoices, HandleAuthorizedSelectionChange);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds one tab: a header with the localized text, and a content template with a grid bound
    /// to dataSource that reports selection changes through selectionChanged. The inner fragments
    /// start their own sequence numbers at 0 because each is a separate render fragment.
    /// </summary>
    private void RenderTabItem(RenderTreeBuilder builder, int sequence, string headerKey, List<DeletedIncomingInvoice> dataSource, Action<List<DeletedIncomingInvoice>> selectionChanged)
    {
        builder.OpenComponent<TabItem>(sequence);
        builder.AddAttribute(sequence + 1, "ChildContent", (RenderFragment)(header =>
        {
            header.OpenComponent<TabHeader>(0);
            header.AddComponentParameter(1, "Text", Text(headerKey));
            header.CloseComponent();
        }));
        builder.AddAttribute(sequence + 2, "ContentTemplate", (RenderFragment)(content =>
        {
            content.OpenComponent<InvoicesListComponent<DeletedIncomingInvoice>>(0);
            content.AddComponentParameter(1, "DataSource", dataSource);
            content.AddComponentParameter(2, "OnSelectionChanged", EventCallback.Factory.Create<List<DeletedIncomingInvoice>>(this, selectionChanged));
            content.AddAttribute(3, "GridColumns", (RenderFragment)RenderGridColumns);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderGridColumns(RenderTreeBuilder builder)
    {
        // Field names are passed as strings, so they must match the property names the grid reads
        // from DeletedIncomingInvoice.
        AddGridColumn(builder, 0, "InvoiceNumber", "Invoice_InvoiceNumber", null);
        AddGridColumn(builder, 4, "KsefReferenceNumber", "Invoice_KsefReferenceNumber", null);
        // Standard .NET format strings: "d" is a short date, "F2" a number with two decimals, and
        // "g" a short date with time.
        AddGridColumn(builder, 8, "IssueDate", "Invoice_IssueDate", "d");
        AddGridColumn(builder, 12, "ContractorName", "Invoice_Contractor", null);
        AddGridColumn(builder, 16, "GrossAmount", "Invoice_GrossAmount", "F2");
        AddGridColumn(builder, 20, "DeletedAtUtc", "Invoice_DeletedAt", "g");
        AddGridColumn(builder, 24, "DeletedBy", "Invoice_DeletedBy", null);
    }

    /// <summary>
    /// Uses sequence through sequence plus 3, which is why callers step by four; for example 16
    /// gives the column at 16, Field 17, HeaderText 18 and Format 19. Format is only added when one
    /// is given.
    /// </summary>
    private void AddGridColumn(RenderTreeBuilder builder, int sequence, string field, string headerKey, string? format)
    {
        builder.OpenComponent<Syncfusion.Blazor.Grids.GridColumn>(sequence);
        builder.AddComponentParameter(sequence + 1, "Field", field);
        builder.AddComponentParameter(sequence + 2, "HeaderText", Text(headerKey));
        if (format != null)
        {
            builder.AddComponentParameter(sequence + 3, "Format", format);
        }

        builder.CloseComponent();
    }

    private void RenderRestoreDialog(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DialogTemplates>(0);
        // The header fragment writes the localized title as plain content inside the dialog
        // template.
        builder.AddAttribute(1, "Header", (RenderFragment)(header => header.AddContent(0, Text("Invoice_Restore"))));
        builder.AddAttribute(2, "Content", (RenderFragment)RenderRestoreOptions);
        builder.CloseComponent();

        builder.OpenComponent<DialogButtons>(3);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DialogButton>(0);
            buttons.AddComponentParameter(1, "Content", Text("Common_Cancel"));
            buttons.AddComponentParameter(2, "IsPrimary", false);
            // Cancel only closes the dialog and clears the reason error; the chosen target and
            // typed reason are reset the next time OpenRestoreDialog runs.
            buttons.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseRestoreDialog));
            buttons.CloseComponent();

            buttons.OpenComponent<DialogButton>(4);
            buttons.AddComponentParameter(5, "Content", Text("Common_Confirm"));
            buttons.AddComponentParameter(6, "IsPrimary", true);
            buttons.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnRestoreConfirmed));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderRestoreOptions(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mb-3");
        AddRestoreTargetOption(builder, 2, "restoreToIncoming", false, "Invoice_RestoreToIncoming");
        AddRestoreTargetOption(builder, 12, "restoreToHeld", true, "Invoice_RestoreToHeld");
        builder.CloseElement();

        // The reason field and its error are only rendered for the held target, matching the check
        // in OnRestoreConfirmed.
        if (restoreToHeld)
        {
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "mb-3");

            builder.OpenElement(24, "label");
            builder.AddAttribute(25, "class", "form-label");
            builder.AddAttribute(26, "for", "restoreHoldReason");
            builder.AddContent(27, Text("Invoice_HoldReasonPrompt"));
            builder.CloseElement();

            builder.OpenElement(28, "textarea");
            builder.AddAttribute(29, "id", "restoreHoldReason");
            builder.AddAttribute(30, "class", "form-control");
            builder.AddAttribute(31, "rows", "4");
            builder.AddAttribute(32, "value", BindConverter.FormatValue(restoreHoldReason));
            // The binder updates restoreHoldReason on the change event, that is when the text area
            // loses focus after editing, not on each keystroke; a null value is stored as an empty
            // string.
            builder.AddAttribute(33, "onchange", EventCallback.Factory.CreateBinder(this, new Action<string?>(value => restoreHoldReason = value ?? string.Empty), restoreHoldReason));
            // Tells the renderer that the browser changes the value attribute itself, so it
            // re-applies the bound value correctly when the text area is redrawn.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();

            if (!string.IsNullOrWhiteSpace(restoreHoldReasonError))
            {
                builder.OpenElement(34, "div");
                builder.AddAttribute(35, "class", "text-danger");
                builder.AddContent(36, restoreHoldReasonError);
                builder.CloseElement();
            }

            builder.CloseElement();
        }
    }

    /// <summary>
    /// Renders one radio button with its label. Both options share the name restoreTarget, so the
    /// browser keeps exactly one checked.
    /// </summary>
    private void AddRestoreTargetOption(RenderTreeBuilder builder, int sequence, string id, bool toHeld, string labelKey)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", "form-check");

        builder.OpenElement(sequence + 2, "input");
        builder.AddAttribute(sequence + 3, "class", "form-check-input");
        builder.AddAttribute(sequence + 4, "type", "radio");
        builder.AddAttribute(sequence + 5, "id", id);
        builder.AddAttribute(sequence + 6, "name", "restoreTarget");
        // An option is checked when its toHeld value equals the current target, so with
        // restoreToHeld false the incoming option is the checked one.
        builder.AddAttribute(sequence + 7, "checked", restoreToHeld == toHeld);
        // The captured toHeld value, not the event payload, decides the new target.
        builder.AddAttribute(sequence + 8, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => SetRestoreTarget(toHeld)));
        builder.CloseElement();

        builder.OpenElement(sequence + 9, "label");
        builder.AddAttribute(sequence + 10, "class", "form-check-label");
        builder.AddAttribute(sequence + 11, "for", id);
        builder.AddContent(sequence + 12, Text(labelKey));
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Supplies the page's render mode through an attribute, so the page runs interactively on the
    /// server and its toolbar, tab, grid and dialog events are handled there.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
