/*
 * Renders the KSeF session page. A single localized string serves as both the browser title and
 * the heading. Below the heading, the KsefSessionContent component fills the ManageWrapper layout
 * and gets no parameters from this page.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Account.Components;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Account.Pages;

[Route("/account/ksef-session")]
public class KsefSessionPage : ComponentBase
{
    /// <summary>
    /// Dependency injection sets this before rendering, so the null! initializer is never read.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", new RenderFragment(title =>
        {
            // This uses the same resource key as the heading, so editing that entry changes both
            // the title and the heading.
            title.AddContent(2, localizer["Account_KsefSession"].Value);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n");

        builder.OpenComponent<ManageWrapper>(4);
        builder.AddAttribute(5, "ChildContent", new RenderFragment(content =>
        {
            content.OpenElement(6, "h3");
            content.AddContent(7, localizer["Account_KsefSession"].Value);
            content.CloseElement();
            content.AddMarkupContent(8, "\n\n    ");

            // All of the session content comes from this component.
            content.OpenComponent<KsefSessionContent>(9);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
