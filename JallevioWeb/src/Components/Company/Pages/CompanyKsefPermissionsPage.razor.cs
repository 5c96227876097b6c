/*
 * Renders the KSeF permissions page, which takes no route parameters: a localized title and
 * heading inside ManageWrapper, followed by CompanyKsefPermissionsContentComponent, which gets no
 * parameters from this page.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Company.Components;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Company.Pages;

[Route("/account/ksef-permissions/")]
public class CompanyKsefPermissionsPage : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// One resource key feeds both the browser tab title through PageTitle and the visible h3, so
    /// changing that key changes both; sequence numbers must stay unique within each builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ManageWrapper>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<PageTitle>(2);
            content.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
            {
                title.AddContent(4, localizer["Company_KsefPermissionsPage"].Value);
            }));
            content.CloseComponent();
            content.AddMarkupContent(5, "\n\n");
            content.OpenElement(6, "h3");
            content.AddContent(7, localizer["Company_KsefPermissionsPage"].Value);
            content.CloseElement();
            content.AddMarkupContent(8, "\n");
            content.OpenComponent<CompanyKsefPermissionsContentComponent>(9);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
