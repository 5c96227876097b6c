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
/// Routed page that only frames the finalize flow; the enrollment id from the URL is passed through
/// unchanged and all work happens in FinalizeKsefCertificateContent.
/// </summary>
[Route("/account/ksef-certificates/finalize/{EnrollmentId}")]
public class FinalizeKsefCertificatePage : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; }

    [Parameter]
    public string EnrollmentId { get; set; } = "";

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PageTitle>(0);
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(2, localizer["Account_FinalizeKsefCertificate_Title"]);
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(3, "\n\n");
        __builder.OpenComponent<ManageWrapper>(4);
        __builder.AddAttribute(5, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.OpenElement(6, "h3");
            __builder2.AddContent(7, localizer["Account_FinalizeKsefCertificate_Header"]);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(8, "\n\n    ");
            __builder2.OpenComponent<FinalizeKsefCertificateContent>(9);
            // EnrollmentId defaults to an empty string rather than null, so the child component
            // always receives a non-null value.
            __builder2.AddComponentParameter(10, "EnrollmentId", EnrollmentId);
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
