/*
 * Renders the API keys page for one company: a localized browser title and heading, a back button
 * toolbar pointing to account/companies, and ApiKeysListComponent, all nested inside
 * ManageWrapper. The company id from the route is handed to the list component unchanged.
 * Rendering uses only the localizer; the page body makes no other service calls of its own.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Web.Components.Common;
using Jallevio.Web.Components.Company.Components;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company.Pages;

/// <summary>
/// The :int constraint lets only integer segments match, so a path such as
/// /account/companies/api-keys/abc never reaches this page.
/// </summary>
[Route("/account/companies/api-keys/{CompanyId:int}")]
public class CompanyApiKeysPage : ComponentBase
{
    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = null!;

    [Inject]
    private GetCompanyByIdAction GetCompanyById { get; set; } = null!;

    [Inject]
    private AuthenticationStateProvider AuthenticationStateProvider { get; set; } = null!;

    [Inject]
    private GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = null!;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = null!;

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public int CompanyId { get; set; }

    /// <summary>
    /// Sequence numbers are fixed literals per call site so the renderer's diff can pair frames
    /// between renders; keep them unique and increasing within each builder when adding or moving
    /// markup.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ManageWrapper>(0);
        // Everything added to content below becomes ManageWrapper's ChildContent fragment rather
        // than being written directly to the page.
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<PageTitle>(2);
            content.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
            {
                title.AddContent(4, localizer["Company_ApiKeysPage"].Value);
            }));
            content.CloseComponent();
            content.AddMarkupContent(5, "\n\n");
            content.OpenElement(6, "h3");
            content.AddContent(7, localizer["Company_ApiKeysPage"].Value);
            content.CloseElement();
            content.AddMarkupContent(8, "\n");
            content.OpenElement(9, "div");
            content.AddAttribute(10, "class", "mb-3");
            content.OpenComponent<BackButtonToolbarComponent>(11);
            content.AddComponentParameter(12, "BackUrl", "account/companies");
            content.CloseComponent();
            content.CloseElement();
            content.AddMarkupContent(13, "\n");
            content.OpenComponent<ApiKeysListComponent>(14);
            // CompanyId is passed on every render, so a route change to another id reaches the
            // list as a new parameter value.
            content.AddComponentParameter(15, "CompanyId", CompanyId);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
