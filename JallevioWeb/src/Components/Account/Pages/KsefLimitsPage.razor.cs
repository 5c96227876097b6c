/*
 * Renders the KSeF limits page, whose route sits under the certificates route. Inside the
 * ManageWrapper layout it shows a localized title and heading, then a toolbar with a back button
 * to the certificates page, then the KsefLimitsDisplayComponent with no parameters.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Account.Components;
using Jallevio.Web.Components.Common;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Account.Pages;

[Route("/account/ksef-certificates/ksef-limits")]
public class KsefLimitsPage : ComponentBase
{
    /// <summary>
    /// Dependency injection sets this before rendering; the null! initializer only satisfies
    /// nullable checks.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", new RenderFragment(title =>
        {
            title.AddContent(2, localizer["Account_KsefLimits_Title"].Value);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n");

        builder.OpenComponent<ManageWrapper>(4);
        builder.AddAttribute(5, "ChildContent", new RenderFragment(content =>
        {
            content.OpenElement(6, "h3");
            content.AddContent(7, localizer["Account_KsefLimits_Header"].Value);
            content.CloseElement();
            content.AddMarkupContent(8, "\n    ");

            content.OpenElement(9, "div");
            content.AddAttribute(10, "class", "mb-3");
            // The toolbar is wrapped in a div with the mb-3 class so it is spaced apart from the
            // limits display below it.
            content.OpenComponent<BackButtonToolbarComponent>(11);
            // The value is KsefCertificatesPage's route without its leading slash, so the button
            // leads one level up from this page's route.
            content.AddComponentParameter(12, "BackUrl", "account/ksef-certificates");
            content.CloseComponent();
            content.CloseElement();
            content.AddMarkupContent(13, "\n\n    ");

            content.OpenComponent<KsefLimitsDisplayComponent>(14);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
