/*
 * Renders a centred modal confirmation dialog whose title, message and button labels are looked up
 * through the injected localizer from resource keys passed as parameters. Visibility is two-way
 * bound: a visibility change reported by the dialog goes through HandleVisibleChangedAsync, which
 * updates Visible and then raises VisibleChanged. Confirm and Cancel clicks only invoke the
 * caller's OnConfirm and OnCancel, so the parent decides when to hide the dialog. While IsBusy is
 * true, both buttons are disabled and a spinner with a processing label appears.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Popups;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Common;

public class ConfirmDialog : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public bool Visible { get; set; }
    [Parameter]
    public EventCallback<bool> VisibleChanged { get; set; }

    [Parameter]
    public string TitleKey { get; set; } = "Common_Confirm";

    [Parameter]
    public string MessageKey { get; set; } = string.Empty;

    [Parameter]
    public string ConfirmTextKey { get; set; } = "Common_Confirm";

    [Parameter]
    public string CancelTextKey { get; set; } = "Common_Cancel";

    [Parameter]
    public bool IsDanger { get; set; }

    [Parameter]
    public bool IsBusy { get; set; }

    [Parameter]
    public EventCallback OnConfirm { get; set; }

    [Parameter]
    public EventCallback OnCancel { get; set; }

    protected override void OnParametersSet()
    {
    }

    /// <summary>
    /// The tree is built by hand, and each sequence number identifies a fixed call site for render
    /// diffing. New frames need new constant numbers that are unique within their builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfDialog>(0);
        builder.AddComponentParameter(1, "Width", "500px");
        builder.AddComponentParameter(2, "IsModal", true);
        builder.AddComponentParameter(3, "ShowCloseIcon", true);
        builder.AddComponentParameter(4, "Visible", Visible);
        // The callback's receiver is this component, so it re-renders after the handler runs and
        // the dialog receives the updated Visible.
        builder.AddComponentParameter(5, "VisibleChanged", EventCallback.Factory.Create<bool>(this, HandleVisibleChangedAsync));
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<DialogTemplates>(7);
            dialog.AddAttribute(8, "Header", (RenderFragment)(header =>
            {
                header.AddContent(9, localizer[TitleKey].Value);
            }));
            dialog.AddAttribute(10, "Content", (RenderFragment)(content =>
            {
                // MessageKey defaults to empty, and a whitespace-only key is treated the same way.
                // In either case the message block is left out instead of looking up an empty key.
                if (!string.IsNullOrWhiteSpace(MessageKey))
                {
                    content.OpenElement(11, "div");
                    content.AddAttribute(12, "class", "mb-3");
                    content.AddContent(13, localizer[MessageKey].Value);
                    content.CloseElement();
                }
                if (IsBusy)
                {
                    content.OpenElement(14, "div");
                    content.AddAttribute(15, "class", "d-flex align-items-center");
                    content.AddMarkupContent(16, "<div class=\"spinner-border spinner-border-sm me-2\" role=\"status\"></div>");
                    content.OpenElement(17, "span");
                    content.AddContent(18, localizer["Common_Processing"].Value);
                    content.CloseElement();
                    content.CloseElement();
                }
            }));
            dialog.CloseComponent();

            dialog.OpenComponent<DialogButtons>(20);
            dialog.AddAttribute(21, "ChildContent", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DialogButton>(22);
                // For example, IsDanger true gives "e-danger e-outline" and false gives
                // "e-primary".
                buttons.AddComponentParameter(23, "CssClass", IsDanger ? "e-danger e-outline" : "e-primary");
                buttons.AddComponentParameter(24, "Content", localizer[ConfirmTextKey].Value);
                buttons.AddComponentParameter(25, "IsPrimary", true);
                // The parameterless OnConfirm is wrapped as a MouseEventArgs callback to match the
                // button's OnClick type, so the click arguments are dropped.
                buttons.AddComponentParameter(26, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnConfirm));
                // Disabling the button while busy stops a second confirm from starting before the
                // first one finishes.
                buttons.AddComponentParameter(27, "Disabled", IsBusy);
                buttons.CloseComponent();

                buttons.OpenComponent<DialogButton>(29);
                buttons.AddComponentParameter(30, "Content", localizer[CancelTextKey].Value);
                buttons.AddComponentParameter(31, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
                buttons.AddComponentParameter(32, "Disabled", IsBusy);
                buttons.CloseComponent();
            }));
            dialog.CloseComponent();

            dialog.OpenComponent<DialogPositionData>(34);
            dialog.AddComponentParameter(35, "X", "center");
            dialog.AddComponentParameter(36, "Y", "center");
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private async Task HandleVisibleChangedAsync(bool value)
    {
        // Visible is stored locally first, so this component stays consistent even when the parent
        // does not bind VisibleChanged.
        Visible = value;
        await VisibleChanged.InvokeAsync(value);
    }
}
