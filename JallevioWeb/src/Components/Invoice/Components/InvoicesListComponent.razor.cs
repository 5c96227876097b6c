/*
 * Wraps a generic grid for invoice lists. It turns on paging at 50 rows, filtering, sorting and
 * checkbox-only multiple selection, with a checkbox column placed before the caller's columns. A
 * captured grid reference lets the handlers for row select, row deselect and completed grid
 * actions re-read the grid's selected records. The handlers compare that list with the last
 * reported selection and raise OnSelectionChanged only when its contents differ. Command clicks
 * are forwarded unchanged.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Grids;

namespace Jallevio.Web.Components.Invoice.Components;

public class InvoicesListComponent<TItem> : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// Set by the reference capture during render and null until then, so selection syncs before
    /// the first render do nothing.
    /// </summary>
    private SfGrid<TItem>? grid;
    /// <summary>
    /// Last selection reported to the parent; starting empty means an initially empty grid
    /// selection raises no event.
    /// </summary>
    private List<TItem> selectedItems = [];

    /// <summary>
    /// Guards against overlapping syncs: a sync that starts while another is running is dropped,
    /// not queued, and a later grid event picks up any change.
    /// </summary>
    private bool isSyncing = false;

    [Parameter]
    public IEnumerable<TItem>? DataSource { get; set; }

    [Parameter]
    public RenderFragment? GridColumns { get; set; }


    [Parameter]
    public EventCallback<List<TItem>> OnSelectionChanged { get; set; }

    [Parameter]
    public EventCallback<CommandClickEventArgs<TItem>> CommandClicked { get; set; }

    public async Task OnRowSelectedHandler(RowSelectEventArgs<TItem> args)
    {
        // Yields first, so the selection is read in a later continuation rather than inline in the
        // grid's event dispatch.
        await Task.Yield();
        await SyncSelectionAndNotifyAsync();
    }

    public async Task OnRowDeselectedHandler(RowDeselectEventArgs<TItem> args)
    {
        await Task.Yield();
        await SyncSelectionAndNotifyAsync();
    }

    public async Task OnActionCompleteHandler(ActionEventArgs<TItem> args)
    {
        await Task.Yield();
        await SyncSelectionAndNotifyAsync();
    }

    private async Task SyncSelectionAndNotifyAsync()
    {
        if (grid != null && !isSyncing)
        {
            isSyncing = true;
            try
            {
                // The grid's returned list replaces the stored one, and that same instance is what
                // the parent receives.
                var currentGridSelection = await grid.GetSelectedRecordsAsync();
                if (!AreListsEqual(selectedItems, currentGridSelection))
                {
                    selectedItems = currentGridSelection;
                    await OnSelectionChanged.InvokeAsync(selectedItems);
                }
            }
            catch
            {
            }
            finally
            {
                // Reset in finally so a thrown read or callback does not leave later syncs
                // permanently blocked.
                isSyncing = false;
            }
        }
    }

    /// <summary>
    /// Compares as sets using default equality, ignoring order: [A,B] equals [B,A], while [A,A] vs
    /// [A,B] fails because B is missing from the first. Repeated items are not counted, so [A,A,B]
    /// equals [A,B,B].
    /// </summary>
    private bool AreListsEqual(List<TItem> list1, List<TItem> list2)
    {
        if (list1.Count != list2.Count)
            return false;
        
        return list1.All(item => list2.Contains(item)) && 
               list2.All(item => list1.Contains(item));
    }

    public async Task OnCommandClickedHandler(CommandClickEventArgs<TItem> args)
    {
        await CommandClicked.InvokeAsync(args);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfGrid<TItem>>(0);
        builder.AddComponentParameter(1, "DataSource", DataSource);
        builder.AddComponentParameter(2, "AllowPaging", true);
        builder.AddComponentParameter(3, "AllowFiltering", true);
        builder.AddComponentParameter(4, "AllowSorting", true);
        builder.AddComponentParameter(5, "Width", "100%");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            gridBuilder.OpenComponent<GridSelectionSettings>(7);
            gridBuilder.AddComponentParameter(8, "Type", SelectionType.Multiple);
            // Rows can be selected only through their checkboxes; clicking elsewhere in a row does
            // not change the selection.
            gridBuilder.AddComponentParameter(9, "CheckboxOnly", true);
            gridBuilder.CloseComponent();

            gridBuilder.OpenComponent<GridEvents<TItem>>(11);
            gridBuilder.AddComponentParameter(12, "RowSelected", EventCallback.Factory.Create<RowSelectEventArgs<TItem>>(this, OnRowSelectedHandler));
            gridBuilder.AddComponentParameter(13, "RowDeselected", EventCallback.Factory.Create<RowDeselectEventArgs<TItem>>(this, OnRowDeselectedHandler));
            gridBuilder.AddComponentParameter(14, "CommandClicked", EventCallback.Factory.Create<CommandClickEventArgs<TItem>>(this, OnCommandClickedHandler));
            gridBuilder.AddComponentParameter(15, "OnActionComplete", EventCallback.Factory.Create<ActionEventArgs<TItem>>(this, OnActionCompleteHandler));
            gridBuilder.CloseComponent();

            gridBuilder.OpenComponent<Syncfusion.Blazor.Grids.GridColumns>(17);
            gridBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<GridColumn>(19);
                columnsBuilder.AddComponentParameter(20, "Type", ColumnType.CheckBox);
                columnsBuilder.AddComponentParameter(21, "Width", "50");
                columnsBuilder.CloseComponent();
                // The caller's columns follow the built-in checkbox column, which always stays
                // first.
                columnsBuilder.AddContent(23, GridColumns);
            }));
            gridBuilder.CloseComponent();

            gridBuilder.OpenComponent<GridPageSettings>(25);
            gridBuilder.AddComponentParameter(26, "PageSize", 50);
            gridBuilder.CloseComponent();
        }));
        // Stores the rendered grid so the sync logic can query its selected records.
        builder.AddComponentReferenceCapture(27, reference => grid = (SfGrid<TItem>)reference);
        builder.CloseComponent();
    }
}
