// Stand-in for Syncfusion.Blazor.Navigations (not Syncfusion code): Bootstrap toolbar, tabs and accordion.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Navigations;

public enum OverflowMode { Scrollable, Popup, MultiRow }

/// <summary>Renders its content inside one element of the given class.</summary>
public abstract class SfWrapper : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }
    private protected virtual string? Css => null;

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        if (Css == null) { b.AddContent(0, ChildContent); return; }
        b.OpenElement(1, "div");
        b.AddAttribute(2, "class", Css);
        b.AddContent(3, ChildContent);
        b.CloseElement();
    }
}

public class SfToolbar : SfWrapper { private protected override string Css => "btn-toolbar gap-1 mb-2"; }
public class ToolbarItems : SfWrapper { }
public class TabItems : SfWrapper { }
public class SfAccordion : SfWrapper { private protected override string Css => "accordion mb-3"; }
public class AccordionItems : SfWrapper { }

public class ToolbarItem : ComponentBase
{
    [Parameter] public string? Text { get; set; }
    [Parameter] public string? PrefixIcon { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public bool Disabled { get; set; }
    [Parameter] public EventCallback<ClickEventArgs> OnClick { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "button");
        b.AddAttribute(1, "type", "button");
        b.AddAttribute(2, "class", Sf.Btn((CssClass ?? "") + " e-outline") + " btn-sm");
        b.AddAttribute(3, "disabled", Disabled);
        b.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, () => OnClick.InvokeAsync(new ClickEventArgs())));
        b.OpenElement(5, "span");
        b.AddAttribute(6, "class", PrefixIcon + " me-1");
        b.CloseElement();
        b.AddContent(7, Text);
        b.CloseElement();
    }
}

public class SfTab : SfOwner
{
    /// <summary>
    /// OverflowMode is never read here, and the header row just wraps; Syncfusion's tabs scroll or
    /// move extra headers into a popup, depending on the mode.
    /// </summary>
    [Parameter] public OverflowMode OverflowMode { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }
    [Parameter] public int SelectedItem { get; set; }

    private int _selected, _given;

    // A new index from the page opens that tab; the same index again keeps the user's choice.
    protected override void OnParametersSet()
    {
        if (SelectedItem != _given) _selected = _given = SelectedItem;
    }

    private async Task Select(int index)
    {
        if (index == _selected) return;
        // The tab switches at once; the page's handler may still be working on the new tab.
        _selected = index;
        StateHasChanged();
        // Syncfusion raises Selecting before the switch and lets the handler cancel it; in this
        // stub the event has no Cancel and comes after the tab has already changed.
        if (Part<TabEvents>() is { } e) await e.Selecting.InvokeAsync(new SelectingEventArgs { SelectingIndex = index });
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        var items = Parts.OfType<TabItem>().ToList();
        Host(b, 0, ChildContent);
        b.OpenElement(3, "ul");
        b.AddAttribute(4, "class", "nav nav-tabs flex-wrap mb-3");
        for (var i = 0; i < items.Count; i++)
        {
            var index = i;
            b.OpenElement(5, "li");
            b.AddAttribute(6, "class", "nav-item");
            b.OpenElement(7, "button");
            b.AddAttribute(8, "type", "button");
            b.AddAttribute(9, "class", i == _selected ? "nav-link active" : "nav-link");
            b.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => Select(index)));
            b.AddContent(11, items[i].ChildContent);
            b.CloseElement();
            b.CloseElement();
        }
        b.CloseElement();
        if (_selected < items.Count) b.AddContent(12, items[_selected].ContentTemplate);
    }
}

public class TabEvents : SfChild
{
    [Parameter] public EventCallback<SelectingEventArgs> Selecting { get; set; }
}

public class TabItem : SfChild
{
    /// <summary>The tab's header (a TabHeader).</summary>
    [Parameter] public RenderFragment? ChildContent { get; set; }
    [Parameter] public RenderFragment? ContentTemplate { get; set; }
}

public class TabHeader : ComponentBase
{
    [Parameter] public string? Text { get; set; }
    protected override void BuildRenderTree(RenderTreeBuilder b) => b.AddContent(0, Text);
}

public class AccordionItem : ComponentBase
{
    [Parameter] public bool Expanded { get; set; }
    [Parameter] public RenderFragment? HeaderTemplate { get; set; }
    [Parameter] public RenderFragment? ContentTemplate { get; set; }

    private bool _open;
    protected override void OnInitialized() => _open = Expanded;

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", "accordion-item");
        b.OpenElement(2, "button");
        b.AddAttribute(3, "type", "button");
        b.AddAttribute(4, "class", _open ? "accordion-button" : "accordion-button collapsed");
        b.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, () => _open = !_open));
        b.AddContent(6, HeaderTemplate);
        b.CloseElement();
        if (_open)
        {
            b.OpenElement(7, "div");
            b.AddAttribute(8, "class", "accordion-body");
            b.AddContent(9, ContentTemplate);
            b.CloseElement();
        }
        b.CloseElement();
    }
}

public class ClickEventArgs { }
public class SelectingEventArgs { public int SelectingIndex { get; set; } }
