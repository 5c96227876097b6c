/*
 * Renders the page for accepting an invitation to a company: a ManageWrapper whose child content
 * sets the localized page title and places AcceptCompanyUserComponent below it, with no parameters
 * passed to it.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Company.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company.Pages;

/// <summary>
/// Blazor strona akceptacji zaproszenia do firmy.
/// </summary>
[Route("/account/companies/users/accept")]
public class AcceptCompanyUserPage : ComponentBase
{
    /// <summary>
    /// Instancja klasy <see cref="IStringLocalizer"/> w celu lokalizacji tekstów.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals so Blazor's diffing can match frames between
        // renders; reusing or reordering them would confuse the diff.
        builder.OpenComponent<ManageWrapper>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.OpenComponent<PageTitle>(2);
            contentBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                // The localized value is cast to string, so a missing key shows the key name that
                // the localizer returns.
                titleBuilder.AddContent(4, (string)localizer["Company_AcceptInvitation_Title"]);
            }));
            contentBuilder.CloseComponent();
            contentBuilder.AddMarkupContent(5, "\r\n\r\n    ");
            contentBuilder.OpenComponent<AcceptCompanyUserComponent>(6);
            contentBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
