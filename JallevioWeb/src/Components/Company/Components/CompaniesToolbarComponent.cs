using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Navigations;

namespace Jallevio.Web.Components.Company.Components;

/// <summary>
/// Toolbar of the companies list; it only raises callbacks, and the list decides what each does.
/// </summary>
public class CompaniesToolbarComponent : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    [Parameter] public bool IsEditEnabled { get; set; }
    [Parameter] public bool IsDeleteEnabled { get; set; }
    [Parameter] public bool IsUsersEnabled { get; set; }
    [Parameter] public bool IsApiKeysEnabled { get; set; }
    [Parameter] public EventCallback EditClicked { get; set; }
    [Parameter] public EventCallback DeleteClicked { get; set; }
    [Parameter] public EventCallback UsersClicked { get; set; }
    [Parameter] public EventCallback ApiKeysClicked { get; set; }

    /// <summary>
    /// The toolbar sits in a div with a bottom margin. Its items are passed as nested child content
    /// of SfToolbar and ToolbarItems.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mb-3");
        builder.OpenComponent<SfToolbar>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(toolbar =>
        {
            toolbar.OpenComponent<ToolbarItems>(4);
            toolbar.AddAttribute(5, "ChildContent", (RenderFragment)(items =>
            {
                // Buttons appear in call order: edit, delete, users, API keys. Each gets its own
                // sequence number so the diff can tell them apart.
                AddItem(items, 6, "Common_Edit", "e-icons e-edit", EditClicked, IsEditEnabled);
                AddItem(items, 7, "Common_Delete", "e-icons e-delete", DeleteClicked, IsDeleteEnabled);
                AddItem(items, 8, "Common_Users", "e-icons e-user", UsersClicked, IsUsersEnabled);
                AddItem(items, 9, "Company_ApiKeys", "e-icons e-lock", ApiKeysClicked, IsApiKeysEnabled);
            }));
            toolbar.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>Each item sits in a region of its own, so the inner sequence numbers can repeat.</summary>
    private void AddItem(RenderTreeBuilder items, int sequence, string textKey, string icon, EventCallback clicked, bool enabled)
    {
        items.OpenRegion(sequence);
        items.OpenComponent<ToolbarItem>(0);
        // The label is resolved at render time, so it follows the culture active when the toolbar
        // renders.
        items.AddComponentParameter(1, "Text", localizer[textKey].Value);
        items.AddComponentParameter(2, "PrefixIcon", icon);
        // Adapts the parent's parameterless callback to the item's ClickEventArgs click. The click
        // arguments are not passed on.
        items.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<ClickEventArgs>(this, clicked));
        // The item takes a Disabled flag, so the enabled parameter is inverted.
        items.AddComponentParameter(4, "Disabled", !enabled);
        items.CloseComponent();
        items.CloseRegion();
    }
}
