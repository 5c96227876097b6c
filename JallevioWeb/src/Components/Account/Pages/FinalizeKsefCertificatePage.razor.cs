/*
 * Renders the page that finalizes a KSeF certificate enrollment. The route supplies the enrollment
 * id. The page sets a localized browser title, wraps its body in ManageWrapper under a localized
 * header, and passes the id unchanged to FinalizeKsefCertificateContent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using Jallevio.Web.Locales;
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Account.Components;

namespace Jallevio.Web.Components.Account.Pages;

#pragma warning disable CA1050 // Declare types in namespaces

/// <summary>
/// The {EnrollmentId} segment has no route constraint, so any segment text binds to the string
/// parameter.
/// </summary>
[Route("/account/ksef-certificates/finalize/{EnrollmentId}")]
public class FinalizeKsefCertificatePage : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; }

    [Parameter]
    public string EnrollmentId { get; set; } = "";

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)((content) => {
            content.AddContent(2, localizer["Account_FinalizeKsefCertificate_Title"]);
        }
        ));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n");
        builder.OpenComponent<ManageWrapper>(4);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)((content) => {
            content.OpenElement(6, "h3");
            content.AddContent(7, localizer["Account_FinalizeKsefCertificate_Header"]);
            content.CloseElement();
            content.AddMarkupContent(8, "\n\n    ");
            content.OpenComponent<FinalizeKsefCertificateContent>(9);
            // The id is forwarded exactly as bound from the URL, and this page does not parse or
            // validate it.
            content.AddComponentParameter(10, "EnrollmentId", EnrollmentId);
            content.CloseComponent();
        }
        ));
        builder.CloseComponent();
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
