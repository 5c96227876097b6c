/*
 * Renders the account page for KSeF certificates. It sets the browser tab title from a localized
 * string. Inside the ManageWrapper layout it then shows a localized heading, the
 * KsefCertificatesListComponent with no parameters, and an info alert holding a localized legend
 * about expiring certificates.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Account.Components;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Account.Pages;

[Route("/account/ksef-certificates")]
public class KsefCertificatesPage : ComponentBase
{
    /// <summary>
    /// Dependency injection sets this before BuildRenderTree runs, so the null! initializer is
    /// never read.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        // PageTitle receives its text through the ChildContent fragment. Every sequence number in
        // this method is a fixed literal, so render diffing can match each frame between renders.
        builder.AddAttribute(1, "ChildContent", new RenderFragment(title =>
        {
            title.AddContent(2, localizer["Account_KsefCertificatesPage_Title"].Value);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n");

        builder.OpenComponent<ManageWrapper>(4);
        builder.AddAttribute(5, "ChildContent", new RenderFragment(content =>
        {
            content.OpenElement(6, "h3");
            content.AddAttribute(7, "b-1dsg79adt3");
            content.AddContent(8, localizer["Account_KsefCertificatesPage_Header"].Value);
            content.CloseElement();
            content.AddMarkupContent(9, "\n\n    ");

            content.OpenComponent<KsefCertificatesListComponent>(10);
            content.CloseComponent();
            content.AddMarkupContent(11, "\n\n    ");

            content.OpenElement(12, "div");
            content.AddAttribute(13, "class", "alert alert-info mt-3");
            content.AddAttribute(14, "b-1dsg79adt3");
            // The icon is inserted as raw markup, while the legend after it goes through
            // AddContent and so is encoded as plain text.
            content.AddMarkupContent(15, "<i class=\"bi bi-info-circle\" b-1dsg79adt3></i> ");
            content.AddContent(16, localizer["Account_KsefCertificates_ExpiringLegend"].Value);
            content.CloseElement();
        }));
        builder.CloseComponent();
    }
}
