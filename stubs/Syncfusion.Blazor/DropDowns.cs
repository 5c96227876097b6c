// Stand-in for Syncfusion.Blazor.DropDowns (not Syncfusion code): Bootstrap drop-down list and combo box.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.DropDowns;

/// <summary>The open/closed list both pickers share.</summary>
public abstract class SfListBase<TItem> : SfOwner
{
    [Parameter] public IEnumerable<TItem>? DataSource { get; set; }
    [Parameter] public string? Placeholder { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    private protected bool Open;
    private protected abstract string? TextField { get; }
    private protected string TextOf(object? item) => Sf.Text(Sf.Read(item, TextField));
    private protected abstract Task Pick(TItem item);

    private protected void List(RenderTreeBuilder b, IEnumerable<TItem> items, RenderFragment<TItem>? template, Func<TItem, bool> active)
    {
        if (!Open) return;
        // A click anywhere outside the list closes it.
        b.OpenElement(0, "div");
        b.AddAttribute(1, "style", "position:fixed;inset:0;z-index:999");
        b.AddAttribute(2, "onclick", EventCallback.Factory.Create(this, () => Open = false));
        b.CloseElement();
        b.OpenElement(3, "ul");
        b.AddAttribute(4, "class", "dropdown-menu show w-100 overflow-auto");
        b.AddAttribute(5, "style", "max-height:300px");
        foreach (var item in items)
        {
            b.OpenElement(6, "li");
            b.OpenElement(7, "button");
            b.AddAttribute(8, "type", "button");
            b.AddAttribute(9, "class", active(item) ? "dropdown-item active" : "dropdown-item");
            b.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => { Open = false; return Pick(item); }));
            if (template != null) b.AddContent(11, template, item);
            else b.AddContent(12, TextOf(item));
            b.CloseElement();
            b.CloseElement();
        }
        b.CloseElement();
    }
}

public class SfDropDownList<TValue, TItem> : SfListBase<TItem>
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public TValue Value { get; set; } = default!;
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>>? ValueExpression { get; set; }
    [Parameter] public Func<TValue, Func<Task>>? ValueChange { get; set; }
    [Parameter] public string? ID { get; set; }
    [Parameter] public string? CssClass { get; set; }

    private DropDownListFieldSettings? Fields => Part<DropDownListFieldSettings>();
    private DropDownListTemplates<TItem>? Templates => Part<DropDownListTemplates<TItem>>();
    private protected override string? TextField => Fields?.Text;
    private object? ValueOf(TItem item) => Sf.Read(item, Fields?.Value);
    private bool IsSelected(TItem item) => Equals(ValueOf(item), Value);

    private protected override async Task Pick(TItem item)
    {
        var v = ValueOf(item) is TValue t ? t : default!;
        if (EqualityComparer<TValue>.Default.Equals(v, Value)) return;
        Value = v;
        await ValueChanged.InvokeAsync(v);
        Sf.Notify(EditContext, ValueExpression);
        if (ValueChange != null) await ValueChange(v)();
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        var items = DataSource?.ToList() ?? [];
        var i = items.FindIndex(IsSelected);
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", "dropdown " + CssClass);
        Host(b, 2, ChildContent);
        b.OpenElement(5, "button");
        b.AddAttribute(6, "type", "button");
        b.AddAttribute(7, "id", ID);
        b.AddAttribute(8, "class", "form-select text-start");
        b.AddAttribute(9, "onclick", EventCallback.Factory.Create(this, () => Open = !Open));
        if (i < 0)
        {
            b.OpenElement(10, "span");
            b.AddAttribute(11, "class", "text-muted");
            b.AddContent(12, Placeholder ?? "\u00a0");
            b.CloseElement();
        }
        else if ((Templates?.ValueTemplate ?? Templates?.ItemTemplate) is { } t) b.AddContent(13, t, items[i]);
        else b.AddContent(14, TextOf(items[i]));
        b.CloseElement();
        b.OpenRegion(15);
        List(b, items, Templates?.ItemTemplate, IsSelected);
        b.CloseRegion();
        b.CloseElement();
    }
}

public class SfComboBox<TValue, TItem> : SfListBase<TItem>
{
    /// <summary>
    /// Unlike SfDropDownList here, and unlike Syncfusion's combo box inside an EditForm, this stub
    /// takes no EditContext or ValueExpression, so picking or clearing a value sends no
    /// field-changed notification to the form.
    /// </summary>
    [Parameter] public TValue Value { get; set; } = default!;
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public bool AllowFiltering { get; set; }

    private string? _typed;
    private ComboBoxFieldSettings? Fields => Part<ComboBoxFieldSettings>();
    private protected override string? TextField => Fields?.Text;

    /// <summary>
    /// This stub ignores ComboBoxFieldSettings.Value. The picked item becomes the value only when
    /// it is itself a TValue, and otherwise the value is default. Syncfusion maps the item to its
    /// value through the Value field.
    /// </summary>
    private protected override Task Pick(TItem item) => Set(item is TValue v ? v : default!);

    private Task Set(TValue v)
    {
        _typed = null;
        Value = v;
        return ValueChanged.InvokeAsync(v);
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        IEnumerable<TItem> items = DataSource ?? [];
        if (AllowFiltering && !string.IsNullOrEmpty(_typed))
            items = items.Where(i => TextOf(i).Contains(_typed, StringComparison.CurrentCultureIgnoreCase));
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", "dropdown");
        Host(b, 2, ChildContent);
        b.OpenElement(5, "div");
        b.AddAttribute(6, "class", "input-group");
        b.OpenElement(7, "input");
        b.AddAttribute(8, "class", "form-control");
        b.AddAttribute(9, "placeholder", Placeholder);
        // The text shown is the value item's own text, even when that item is not in the list.
        b.AddAttribute(10, "value", _typed ?? TextOf(Value));
        b.AddAttribute(11, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => { _typed = e.Value as string; Open = true; }));
        // Typed text that matches no item never becomes the value here, and only an emptied field
        // resets it to default. Syncfusion's combo box accepts custom typed values by default
        // through AllowCustom.
        b.AddAttribute(12, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
            string.IsNullOrEmpty(e.Value as string) ? Set(default!) : Task.CompletedTask));
        b.CloseElement();
        b.OpenElement(13, "button");
        b.AddAttribute(14, "type", "button");
        b.AddAttribute(15, "class", "btn btn-outline-secondary dropdown-toggle");
        b.AddAttribute(16, "onclick", EventCallback.Factory.Create(this, () => Open = !Open));
        b.CloseElement();
        b.CloseElement();
        b.OpenRegion(17);
        List(b, items, null, i => Equals(i, Value));
        b.CloseRegion();
        b.CloseElement();
    }
}

public class DropDownListFieldSettings : SfChild
{
    [Parameter] public string? Value { get; set; }
    [Parameter] public string? Text { get; set; }
}

public class ComboBoxFieldSettings : SfChild
{
    [Parameter] public string? Value { get; set; }
    [Parameter] public string? Text { get; set; }
}

public class DropDownListTemplates<TItem> : SfChild
{
    [Parameter] public RenderFragment<TItem>? ItemTemplate { get; set; }
    [Parameter] public RenderFragment<TItem>? ValueTemplate { get; set; }
}
