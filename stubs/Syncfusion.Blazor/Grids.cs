// Stand-in for Syncfusion.Blazor.Grids (not Syncfusion code): a Bootstrap table with paging, sorting,
// filtering, grouping and row/checkbox selection.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Grids;

public enum TextAlign { Left, Right, Center, Justify }
public enum SelectionType { Single, Multiple }
public enum ColumnType { CheckBox }

public class SfGrid<TValue> : SfOwner
{
    [Parameter] public IEnumerable<TValue>? DataSource { get; set; }
    [Parameter] public string? ID { get; set; }
    [Parameter] public string? Width { get; set; }
    /// <summary>
    /// Height is accepted but never used by this stub. Syncfusion sets the height of the grid's
    /// content area from it.
    /// </summary>
    [Parameter] public string? Height { get; set; }
    [Parameter] public bool AllowPaging { get; set; }
    [Parameter] public bool AllowSorting { get; set; }
    [Parameter] public bool AllowFiltering { get; set; }
    [Parameter] public bool AllowGrouping { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    private List<TValue> _selected = new();
    private readonly Dictionary<GridColumn, string> _filters = new();
    private readonly Dictionary<object, string> _rowCss = new(ReferenceEqualityComparer.Instance);
    private GridColumn? _sortBy;
    private bool _desc;
    private int _page;

    private static readonly IComparer<object?> Cmp = Comparer<object?>.Create((a, b) =>
        a is IComparable c && b != null && a.GetType() == b.GetType() ? c.CompareTo(b)
        : string.Compare(a?.ToString(), b?.ToString(), StringComparison.CurrentCulture));

    public Task<List<TValue>> GetSelectedRecordsAsync() => Task.FromResult(_selected.ToList());

    private GridEvents<TValue>? Events => Part<GridEvents<TValue>>();
    private GridSelectionSettings? Selection => Part<GridSelectionSettings>();

    protected override void OnParametersSet() => _selected.RemoveAll(s => DataSource?.Contains(s) != true);

    /// <summary>
    /// Syncfusion raises RowDataBound as each row renders. This stub raises it only after a render,
    /// so the classes a handler adds show up on the following render.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // RowDataBound runs once per row object; the classes it adds are kept for later renders.
        var ev = Events;
        if (ev == null || !ev.RowDataBound.HasDelegate || DataSource == null) return;
        var added = false;
        foreach (var row in DataSource.ToList())
        {
            if (row == null || _rowCss.ContainsKey(row)) continue;
            var args = new RowDataBoundEventArgs<TValue> { Data = row, Row = new GridRowInfo() };
            await ev.RowDataBound.InvokeAsync(args);
            _rowCss[row] = args.Row.Css;
            added = true;
        }
        if (added) StateHasChanged();
    }

    private string[] Groups => AllowGrouping ? Part<GridGroupSettings>()?.Columns ?? [] : [];
    private string GroupKey(TValue r) => string.Join(" / ", Groups.Select(g => Sf.Text(Sf.Read(r, g))));

    private List<TValue> View()
    {
        IEnumerable<TValue> rows = DataSource ?? [];
        foreach (var (c, f) in _filters)
            if (f != "") rows = rows.Where(r => Sf.Text(Sf.Read(r, c.Field), c.Format).Contains(f, StringComparison.CurrentCultureIgnoreCase));
        if (_sortBy is { } s)
            rows = _desc ? rows.OrderByDescending(r => Sf.Read(r, s.Field), Cmp) : rows.OrderBy(r => Sf.Read(r, s.Field), Cmp);
        if (Groups.Length > 0) rows = rows.OrderBy(GroupKey, StringComparer.CurrentCulture);
        return rows.ToList();
    }

    private Task Raise<T>(EventCallback<T>? cb, T args) => cb?.InvokeAsync(args) ?? Task.CompletedTask;
    private Task ActionDone() => Raise(Events?.OnActionComplete, new ActionEventArgs<TValue>());

    private async Task Toggle(TValue row, bool single)
    {
        if (_selected.Remove(row))
        {
            await Raise(Events?.RowDeselected, new RowDeselectEventArgs<TValue> { Data = row });
            return;
        }
        if (single)
            foreach (var old in _selected.ToList())
            {
                _selected.Remove(old);
                await Raise(Events?.RowDeselected, new RowDeselectEventArgs<TValue> { Data = old });
            }
        _selected.Add(row);
        await Raise(Events?.RowSelected, new RowSelectEventArgs<TValue> { Data = row });
    }

    private async Task ToggleAll(List<TValue> rows)
    {
        if (rows.All(_selected.Contains))
        {
            _selected.RemoveAll(rows.Contains);
            await Raise(Events?.RowDeselected, new RowDeselectEventArgs<TValue>());
        }
        else
        {
            _selected.AddRange(rows.Where(r => !_selected.Contains(r)));
            await Raise(Events?.RowSelected, new RowSelectEventArgs<TValue>());
        }
    }

    private Task Sort(GridColumn c)
    {
        if (_sortBy != c) (_sortBy, _desc) = (c, false);
        else if (!_desc) _desc = true;
        else _sortBy = null;
        return ActionDone();
    }

    private static string Align(TextAlign a) => a switch
    {
        TextAlign.Right => "text-end", TextAlign.Center => "text-center", TextAlign.Justify => "e-justify", _ => ""
    };

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        var cols = Parts.OfType<GridColumn>().ToList();
        var rows = View();
        var size = AllowPaging ? Math.Max(1, Part<GridPageSettings>()?.PageSize ?? 12) : Math.Max(1, rows.Count);
        var pages = Math.Max(1, (rows.Count + size - 1) / size);
        _page = Math.Clamp(_page, 0, pages - 1);
        var shown = rows.Skip(_page * size).Take(size).ToList();
        var single = Selection?.Type != SelectionType.Multiple;

        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", "e-grid table-responsive");
        b.AddAttribute(2, "id", ID);
        b.AddAttribute(3, "style", Width == null ? null : $"width:{Sf.Px(Width)}");
        Host(b, 4, ChildContent);
        b.OpenElement(10, "table");
        b.AddAttribute(11, "class", "table table-hover table-sm align-middle");
        b.OpenElement(12, "thead");
        b.OpenElement(13, "tr");
        foreach (var c in cols)
        {
            b.OpenElement(14, "th");
            b.AddAttribute(15, "class", Align(c.HeaderTextAlign));
            b.AddAttribute(16, "style", c.Width == null ? null : $"width:{Sf.Px(c.Width)}");
            if (c.Type == ColumnType.CheckBox)
            {
                b.OpenElement(17, "input");
                b.AddAttribute(18, "type", "checkbox");
                b.AddAttribute(19, "class", "form-check-input");
                b.AddAttribute(20, "checked", shown.Count > 0 && shown.All(_selected.Contains));
                b.AddAttribute(21, "onchange", EventCallback.Factory.Create(this, () => ToggleAll(shown)));
                b.CloseElement();
            }
            else
            {
                if (AllowSorting && c.Field != null)
                {
                    b.AddAttribute(22, "role", "button");
                    b.AddAttribute(23, "onclick", EventCallback.Factory.Create(this, () => Sort(c)));
                }
                b.AddContent(24, c.HeaderText ?? c.Field);
                if (_sortBy == c) b.AddContent(25, _desc ? " ▼" : " ▲");
            }
            b.CloseElement();
        }
        b.CloseElement();
        if (AllowFiltering)
        {
            b.OpenElement(26, "tr");
            foreach (var c in cols)
            {
                b.OpenElement(27, "th");
                if (c.Field != null)
                {
                    b.OpenElement(28, "input");
                    b.AddAttribute(29, "class", "form-control form-control-sm");
                    b.AddAttribute(30, "value", _filters.GetValueOrDefault(c, ""));
                    b.AddAttribute(31, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
                    {
                        _filters[c] = e.Value as string ?? "";
                        _page = 0;
                        return ActionDone();
                    }));
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.CloseElement();
        }
        b.CloseElement();
        b.OpenElement(32, "tbody");
        string? group = null;
        foreach (var row in shown)
        {
            if (Groups.Length > 0 && GroupKey(row) is var key && key != group)
            {
                group = key;
                b.OpenElement(33, "tr");
                b.AddAttribute(34, "class", "table-light fw-semibold");
                b.OpenElement(35, "td");
                b.AddAttribute(36, "colspan", cols.Count);
                b.AddContent(37, $"{key} ({rows.Count(r => GroupKey(r) == key)})");
                b.CloseElement();
                b.CloseElement();
            }
            var selected = _selected.Contains(row);
            b.OpenElement(38, "tr");
            b.AddAttribute(39, "class", (selected ? "table-active " : "") + (row == null ? null : _rowCss.GetValueOrDefault(row)));
            if (Selection?.CheckboxOnly != true)
                b.AddAttribute(40, "onclick", EventCallback.Factory.Create(this, () => Toggle(row, single)));
            foreach (var c in cols)
            {
                b.OpenElement(41, "td");
                b.AddAttribute(42, "class", Align(c.TextAlign));
                if (c.Type == ColumnType.CheckBox)
                {
                    b.OpenElement(43, "input");
                    b.AddAttribute(44, "type", "checkbox");
                    b.AddAttribute(45, "class", "form-check-input");
                    b.AddAttribute(46, "checked", selected);
                    b.AddAttribute(47, "onchange", EventCallback.Factory.Create(this, () => Toggle(row, false)));
                    b.AddEventStopPropagationAttribute(48, "onclick", true);
                    b.CloseElement();
                }
                else if (c.Template != null) b.AddContent(49, c.Template, row!);
                else b.AddContent(50, Sf.Text(Sf.Read(row, c.Field), c.Format));
                b.CloseElement();
            }
            b.CloseElement();
        }
        b.CloseElement();
        b.CloseElement();
        if (AllowPaging && pages > 1)
        {
            b.OpenElement(51, "nav");
            b.OpenElement(52, "ul");
            b.AddAttribute(53, "class", "pagination pagination-sm");
            foreach (var (label, to) in new[] { ("«", 0), ("‹", _page - 1), ($"{_page + 1} / {pages} ({rows.Count})", -1), ("›", _page + 1), ("»", pages - 1) })
            {
                b.OpenElement(54, "li");
                b.AddAttribute(55, "class", to < 0 || to >= pages || to == _page ? "page-item disabled" : "page-item");
                b.OpenElement(56, "button");
                b.AddAttribute(57, "type", "button");
                b.AddAttribute(58, "class", "page-link");
                b.AddAttribute(59, "onclick", EventCallback.Factory.Create(this, () => { _page = to; return ActionDone(); }));
                b.AddContent(60, label);
                b.CloseElement();
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();
        }
        b.CloseElement();
    }
}

public class GridColumns : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }
    protected override void BuildRenderTree(RenderTreeBuilder b) => b.AddContent(0, ChildContent);
}

public class GridColumn : SfChild
{
    [Parameter] public string? Field { get; set; }
    [Parameter] public string? HeaderText { get; set; }
    [Parameter] public string? Width { get; set; }
    [Parameter] public string? Format { get; set; }
    [Parameter] public TextAlign TextAlign { get; set; }
    [Parameter] public TextAlign HeaderTextAlign { get; set; }
    [Parameter] public ColumnType? Type { get; set; }
    [Parameter] public RenderFragment<object>? Template { get; set; }
}

public class GridEvents<TValue> : SfChild
{
    [Parameter] public EventCallback<RowSelectEventArgs<TValue>> RowSelected { get; set; }
    [Parameter] public EventCallback<RowDeselectEventArgs<TValue>> RowDeselected { get; set; }
    /// <summary>
    /// This stub never raises CommandClicked and renders no command buttons. Syncfusion raises it
    /// when a command column button is clicked.
    /// </summary>
    [Parameter] public EventCallback<CommandClickEventArgs<TValue>> CommandClicked { get; set; }
    [Parameter] public EventCallback<ActionEventArgs<TValue>> OnActionComplete { get; set; }
    [Parameter] public EventCallback<RowDataBoundEventArgs<TValue>> RowDataBound { get; set; }
}

public class GridSelectionSettings : SfChild
{
    [Parameter] public SelectionType Type { get; set; }
    [Parameter] public bool CheckboxOnly { get; set; }
}

public class GridPageSettings : SfChild
{
    [Parameter] public int PageSize { get; set; } = 12;
}

public class GridGroupSettings : SfChild
{
    [Parameter] public string[]? Columns { get; set; }
}

public class RowSelectEventArgs<T> { public T Data { get; set; } = default!; }
public class RowDeselectEventArgs<T> { public T Data { get; set; } = default!; }
/// <summary>
/// This stub's action arguments are empty and raised after every sort, filter and page change.
/// Syncfusion's carry the RequestType of the finished action.
/// </summary>
public class ActionEventArgs<T> { }
public class CommandClickEventArgs<T>
{
    public T RowData { get; set; } = default!;
    public GridCommandColumn CommandColumn { get; set; } = new();
}
public class GridCommandColumn { public GridCommandButton ButtonOption { get; set; } = new(); }
public class GridCommandButton { public string? Content { get; set; } }
public class RowDataBoundEventArgs<T>
{
    public T Data { get; set; } = default!;
    public GridRowInfo Row { get; set; } = new();
}
public class GridRowInfo
{
    internal string Css = "";
    public void AddClass(params string[] classes) => Css += " " + string.Join(" ", classes);
}
