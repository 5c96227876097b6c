/*
 * Page that puts a localized title in the browser tab and a matching heading, then hosts the
 * certificate import form. It has no state or lifecycle logic; all import behavior belongs to the
 * form component.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Account.Components;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Account.Pages;


[Route("/account/ksef-certificates/import")]
public class ImportKsefCertificatePage : ComponentBase
{
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// The same localization key feeds both the PageTitle and the h3, so changing that resource
    /// entry changes both.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(0, localizer["Account_KsefCertificates_ImportModal_Title"].Value);
        }));
        builder.CloseComponent();

        builder.OpenComponent<ManageWrapper>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenElement(0, "h3");
            content.AddContent(1, localizer["Account_KsefCertificates_ImportModal_Title"].Value);
            content.CloseElement();

            // The form receives no parameters from this page.
            content.OpenComponent<ImportKsefCertificateForm>(2);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
