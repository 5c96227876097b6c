// Stand-in for Syncfusion.Blazor.Popups (not Syncfusion code): a Bootstrap modal shown while Visible is true.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Popups;

public enum DialogEffect { None, Fade, Zoom }

public class SfDialog : SfOwner
{
    [Parameter] public string? Width { get; set; }
    [Parameter] public string? CssClass { get; set; }
    /// <summary>
    /// IsModal is never read: the dimmed backdrop is drawn for every dialog, whereas Syncfusion
    /// shows the overlay only for a modal one.
    /// </summary>
    [Parameter] public bool IsModal { get; set; }
    [Parameter] public bool ShowCloseIcon { get; set; }
    [Parameter] public bool Visible { get; set; }
    [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    private bool _shown;

    protected override async Task OnParametersSetAsync()
    {
        if (_shown && !Visible) await Hidden();
        _shown = Visible;
    }

    private async Task Hidden()
    {
        _shown = false;
        if (Part<DialogEvents>() is { } e)
        {
            await e.OnClose.InvokeAsync(new CloseEventArgs());
            await e.Closed.InvokeAsync(new CloseEventArgs());
        }
    }

    internal async Task CloseIcon()
    {
        await Hidden();
        await VisibleChanged.InvokeAsync(false);
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        if (!_shown) return;
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", $"modal d-block e-dialog {CssClass}");
        b.AddAttribute(2, "style", "background:rgba(0,0,0,.5)");
        b.AddAttribute(3, "onclick", EventCallback.Factory.Create(this, () =>
            Part<DialogEvents>()?.OnOverlayModalClick.InvokeAsync(new OverlayModalClickEventArgs()) ?? Task.CompletedTask));
        b.OpenElement(4, "div");
        b.AddAttribute(5, "class", "modal-dialog modal-dialog-centered");
        b.AddAttribute(6, "style", Width == null ? null : $"max-width:{Sf.Px(Width)}");
        b.AddEventStopPropagationAttribute(7, "onclick", true);
        b.OpenElement(8, "div");
        b.AddAttribute(9, "class", "modal-content");
        Host(b, 10, ChildContent);
        b.CloseElement();
        b.CloseElement();
        b.CloseElement();
    }
}

public class DialogTemplates : ComponentBase
{
    [CascadingParameter(Name = "SfHost")] private object? Owner { get; set; }
    [Parameter] public RenderFragment? Header { get; set; }
    [Parameter] public RenderFragment? Content { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        var dialog = Owner as SfDialog;
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", "modal-header");
        b.OpenElement(2, "h5");
        b.AddAttribute(3, "class", "modal-title");
        b.AddContent(4, Header);
        b.CloseElement();
        if (dialog?.ShowCloseIcon == true)
        {
            b.OpenElement(5, "button");
            b.AddAttribute(6, "type", "button");
            b.AddAttribute(7, "class", "btn-close");
            b.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, dialog.CloseIcon));
            b.CloseElement();
        }
        b.CloseElement();
        b.OpenElement(9, "div");
        b.AddAttribute(10, "class", "modal-body");
        b.AddContent(11, Content);
        b.CloseElement();
    }
}

public class DialogButtons : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", "modal-footer");
        b.AddContent(2, ChildContent);
        b.CloseElement();
    }
}

public class DialogButton : ComponentBase
{
    [Parameter] public string? Content { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public bool IsPrimary { get; set; }
    [Parameter] public bool Disabled { get; set; }
    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "button");
        b.AddAttribute(1, "type", "button");
        b.AddAttribute(2, "class", Sf.Btn(CssClass, IsPrimary));
        b.AddAttribute(3, "disabled", Disabled);
        b.AddAttribute(4, "onclick", OnClick);
        b.AddContent(5, Content);
        b.CloseElement();
    }
}

public class DialogEvents : SfChild
{
    [Parameter] public EventCallback<OverlayModalClickEventArgs> OnOverlayModalClick { get; set; }
    [Parameter] public EventCallback<CloseEventArgs> OnClose { get; set; }
    [Parameter] public EventCallback<CloseEventArgs> Closed { get; set; }
}

/// <summary>
/// Effect is ignored and the dialog appears with no animation, unlike Syncfusion, which animates
/// the opening with this effect.
/// </summary>
public class DialogAnimationSettings : ComponentBase
{
    [Parameter] public DialogEffect Effect { get; set; }
}

/// <summary>
/// X and Y are ignored and the dialog is always centred, whereas Syncfusion places it by these
/// values.
/// </summary>
public class DialogPositionData : ComponentBase
{
    [Parameter] public string? X { get; set; }
    [Parameter] public string? Y { get; set; }
}

public class OverlayModalClickEventArgs { }
public class CloseEventArgs { }
