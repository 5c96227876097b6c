/*
 * Renders a toolbar inside a div with a bottom margin, offering refresh, restore and delete
 * buttons. Each click is forwarded to a callback supplied by the parent. The parent controls
 * whether restore and delete are enabled through two boolean flags, while refresh has no such
 * flag. The component keeps no state of its own, so the parent must re-render it with new flag
 * values to change which buttons are active.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Navigations;

namespace Jallevio.Web.Components.Invoice.Components;

public class InvoicesHeldToolbarComponent : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// Read at render time and inverted into the restore item's Disabled parameter, so false greys
    /// the button out.
    /// </summary>
    [Parameter]
    public bool IsRestoreEnabled { get; set; }

    [Parameter]
    public bool IsDeleteEnabled { get; set; }

    [Parameter]
    public EventCallback RestoreClicked { get; set; }

    [Parameter]
    public EventCallback DeleteClicked { get; set; }

    [Parameter]
    public EventCallback RefreshClicked { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mb-3");
        builder.OpenComponent<SfToolbar>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(toolbarBuilder =>
        {
            toolbarBuilder.OpenComponent<ToolbarItems>(4);
            toolbarBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(itemsBuilder =>
            {
                itemsBuilder.OpenComponent<ToolbarItem>(6);
                itemsBuilder.AddComponentParameter(7, "Text", localizer["Invoice_Refresh"].Value);
                itemsBuilder.AddComponentParameter(8, "PrefixIcon", "e-icons e-refresh");
                // Adapts the parameterless callback to the toolbar's ClickEventArgs signature; the
                // click arguments are not passed on to the parent.
                itemsBuilder.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<ClickEventArgs>(this, RefreshClicked));
                itemsBuilder.CloseComponent();

                itemsBuilder.OpenComponent<ToolbarItem>(11);
                itemsBuilder.AddComponentParameter(12, "Text", localizer["Invoice_Restore"].Value);
                itemsBuilder.AddComponentParameter(13, "PrefixIcon", "e-icons e-undo");
                itemsBuilder.AddComponentParameter(14, "OnClick", EventCallback.Factory.Create<ClickEventArgs>(this, RestoreClicked));
                // Negated because the toolbar item takes a Disabled flag while the parent supplies
                // an enabled flag.
                itemsBuilder.AddComponentParameter(15, "Disabled", !IsRestoreEnabled);
                itemsBuilder.CloseComponent();

                itemsBuilder.OpenComponent<ToolbarItem>(17);
                itemsBuilder.AddComponentParameter(18, "Text", localizer["Invoice_Delete"].Value);
                itemsBuilder.AddComponentParameter(19, "PrefixIcon", "e-icons e-delete");
                itemsBuilder.AddComponentParameter(20, "OnClick", EventCallback.Factory.Create<ClickEventArgs>(this, DeleteClicked));
                // Delete follows the same inversion, independent of the restore flag.
                itemsBuilder.AddComponentParameter(21, "Disabled", !IsDeleteEnabled);
                itemsBuilder.CloseComponent();
            }));
            toolbarBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }
}
