/*
 * Renders a Syncfusion toolbar with refresh, restore and permanent-delete buttons for deleted
 * invoices. It keeps no state of its own. Each click goes to the matching callback supplied by the
 * parent, and the parent's two flags decide whether restore and delete can be clicked.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Navigations;
using Jallevio.Web.Locales;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Invoice.Components;

public class DeletedInvoicesToolbarComponent : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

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

    /// <summary>
    /// Builds the nesting SfToolbar, then ToolbarItems, then the items from BuildToolbarItems. The
    /// sequence numbers are fixed constants so the renderer can diff the tree across renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mb-3");
        builder.OpenComponent<SfToolbar>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(toolbar =>
        {
            toolbar.OpenComponent<ToolbarItems>(4);
            toolbar.AddAttribute(5, "ChildContent", (RenderFragment)BuildToolbarItems);
            toolbar.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void BuildToolbarItems(RenderTreeBuilder items)
    {
        items.OpenComponent<ToolbarItem>(0);
        items.AddComponentParameter(1, "Text", localizer["Invoice_Refresh"].Value);
        items.AddComponentParameter(2, "PrefixIcon", "e-icons e-refresh");
        // The factory wraps the parent's parameterless callback so it fits OnClick's
        // ClickEventArgs type. The click arguments are discarded.
        items.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<ClickEventArgs>(this, RefreshClicked));
        items.CloseComponent();

        items.OpenComponent<ToolbarItem>(4);
        items.AddComponentParameter(5, "Text", localizer["Invoice_Restore"].Value);
        items.AddComponentParameter(6, "PrefixIcon", "e-icons e-undo");
        items.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<ClickEventArgs>(this, RestoreClicked));
        // Disabled is the inverse of the flag. The flag defaults to false, so the button renders
        // disabled until the parent passes true.
        items.AddComponentParameter(8, "Disabled", !IsRestoreEnabled);
        items.CloseComponent();

        items.OpenComponent<ToolbarItem>(9);
        items.AddComponentParameter(10, "Text", localizer["Invoice_DeletePermanently"].Value);
        items.AddComponentParameter(11, "PrefixIcon", "e-icons e-delete");
        items.AddComponentParameter(12, "CssClass", "e-danger");
        items.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<ClickEventArgs>(this, DeleteClicked));
        // The delete button is disabled the same way. Refresh sets no Disabled value, so only the
        // parent's callback limits it.
        items.AddComponentParameter(14, "Disabled", !IsDeleteEnabled);
        items.CloseComponent();
    }
}
