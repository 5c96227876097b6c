/*
 * Renders the page for inviting a user to a company. The integer company id from the route is
 * passed straight to InviteCompanyUserFormComponent, which sits under a localized title and
 * heading inside ManageWrapper.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Components.Company.Components;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Company.Pages;

[Route("/account/companies/users/add/{CompanyId:int}")]
public class InviteCompanyUserPage : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public int CompanyId { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ManageWrapper>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<PageTitle>(2);
            content.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
            {
                title.AddContent(4, localizer["Company_InviteUser"].Value);
            }));
            content.CloseComponent();
            // These CRLF pairs only add whitespace between the title and the heading; they add no
            // visible text.
            content.AddMarkupContent(5, "\r\n\r\n");
            content.OpenElement(6, "h3");
            content.AddContent(7, localizer["Company_InviteUser"].Value);
            content.CloseElement();
            content.AddMarkupContent(8, "\r\n");
            content.OpenComponent<InviteCompanyUserFormComponent>(9);
            // CompanyId is forwarded on every render, so navigating to another id gives the form
            // the new value as a parameter.
            content.AddComponentParameter(10, "CompanyId", CompanyId);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
