/*
 * Renders the page that lists the users and pending invitations of one company, chosen by the
 * integer route segment. Each time parameters are set, it loads the signed-in user, the company,
 * an optional status message from the query string, and both grid lists into fields. The render
 * tree then passes those fields to child list components. Blazor can render while the async load
 * is still awaiting, so the tree reads Company with null-conditional access. The add-user link
 * carries a return URL back to this page.
 */
using Infra.Domain.Account;
using Infra.Identity.Components.Account.Shared;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.DTOs;
using Jallevio.Web.Components.Common;
using Jallevio.Web.Components.Company.Components;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Primitives;

namespace Jallevio.Web.Components.Account.Pages;

/// <summary>
/// The int constraint means a non-numeric segment such as "abc" does not match this route.
/// </summary>
[Route("/account/companies/users/{CompanyId:int}")]
public class ManageCompanyUsersPage : ComponentBase
{
    [Inject] private NavigationManager NavigationManager { get; set; } = default!;
    [Inject] private UpdateBillingDataAction UpdateBillingData { get; set; } = default!;
    [Inject] private AuthenticationStateProvider AuthenticationStateProvider { get; set; } = default!;
    [Inject] private GetCompanyByIdAction GetCompanyById { get; set; } = default!;
    [Inject] private GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = default!;
    [Inject] private GetCompanyInvitationsWithCompaniesByCompanyIdAction GetCompanyInvitationsWithCompaniesByCompanyId { get; set; } = default!;
    [Inject] private GetCompaniesWithUsersByCompanyIdAction GetCompaniesWithUsersByCompanyId { get; set; } = default!;
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    [Parameter] public int CompanyId { get; set; }
    /// <summary>
    /// Holds null until OnParametersSetAsync assigns it, despite default!, so render code must not
    /// dereference it directly.
    /// </summary>
    public Domain.Company.Company Company { get; set; } = default!;

    /// <summary>
    /// Starts empty so the grid can render before loading completes; a null result from the load
    /// action keeps the previous list.
    /// </summary>
    List<CompanyWithUser> GridData = new List<CompanyWithUser>();
    List<CompanyInvitationWithCompany> GridInvitationData = new List<CompanyInvitationWithCompany>();

    /// <summary>
    /// Set only from a non-blank Message query value and passed to StatusMessage.
    /// </summary>
    string? message;
    bool error;
    ApplicationUser? user;

    /// <summary>
    /// Each RenderFragment lambda has its own sequence-number space, and the numbers must stay
    /// constant per call site so Blazor's diffing can match elements between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
        {
            // While Company is still null this yields the localized text followed by a trailing
            // space.
            title.AddContent(0, localizer["Company_UpdateCompanyUsers"].Value + " " + Company?.CompanyName);
        }));
        builder.CloseComponent();

        builder.OpenComponent<ManageWrapper>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenElement(0, "h3");
            content.AddContent(1, localizer["Company_UpdateCompanyUsers"].Value + " " + Company?.CompanyName);
            content.CloseElement();

            content.OpenElement(2, "div");
            content.AddAttribute(3, "class", "mb-3");
            content.OpenComponent<BackButtonToolbarComponent>(4);
            content.AddComponentParameter(5, "BackUrl", "account/companies");
            content.CloseComponent();
            content.CloseElement();

            content.OpenComponent<StatusMessage>(6);
            content.AddComponentParameter(7, "Message", message);
            content.AddComponentParameter(8, "Error", error);
            content.CloseComponent();

            content.OpenElement(9, "div");
            content.AddAttribute(10, "class", "row");
            content.OpenComponent<CompanyUsersListComponent>(11);
            content.AddComponentParameter(12, "GridData", GridData);
            content.AddComponentParameter(13, "Company", Company);
            content.CloseComponent();
            content.CloseElement();

            content.OpenElement(14, "div");
            content.AddAttribute(15, "class", "row");
            content.OpenElement(16, "div");
            content.AddAttribute(17, "class", "col");
            content.OpenElement(18, "a");
            content.AddAttribute(19, "href", UserAddUrl());
            content.AddAttribute(20, "class", "btn btn-primary margin-top");
            // Raw markup inserts the icon element unescaped, followed by a space before the
            // localized label.
            content.AddMarkupContent(21, "<i class=\"fas fa-plus\"></i> ");
            content.AddContent(22, localizer["Company_AddUser"].Value);
            content.CloseElement();
            content.CloseElement();
            content.CloseElement();

            content.AddMarkupContent(23, "<br>");

            content.OpenElement(24, "div");
            content.AddAttribute(25, "class", "row");
            content.OpenElement(26, "h3");
            content.AddContent(27, localizer["Company_CompanyUserInvitations"].Value);
            content.CloseElement();
            content.OpenComponent<CompanyUserInvitationsListComponent>(28);
            content.AddComponentParameter(29, "GridData", GridInvitationData);
            content.CloseComponent();
            content.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Returns null, without calling the lookup action, when there is no identity or it is not
    /// authenticated.
    /// </summary>
    private async Task<ApplicationUser?> GetApplicationUser()
    {
        var state = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var principal = state.User;
        if (principal?.Identity == null || !principal.Identity.IsAuthenticated)
            return null;

        return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(principal);
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        user = await GetApplicationUser();
        this.Company = await GetCompanyById.ExecuteAsync(CompanyId);

        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        // ParseQuery already decodes the value, and it is unescaped once more below, so "%2520"
        // becomes a space. Repeated keys such as Message=a&Message=b convert to "a,b".
        if (QueryHelpers.ParseQuery(uri.Query).TryGetValue("Message", out StringValues messages) &&
            !string.IsNullOrWhiteSpace(messages))
        {
            message = Uri.UnescapeDataString(messages!);
        }

        // The two lists load one after another, after the company; both keep their previous
        // contents on a null result.
        List<CompanyWithUser>? companyGridData = await GetCompaniesWithUsersByCompanyId.ExecuteAsync(CompanyId);
        if (companyGridData != null)
            GridData = companyGridData;

        List<CompanyInvitationWithCompany>? companyInvitationsGridData = await GetCompanyInvitationsWithCompaniesByCompanyId.ExecuteAsync(CompanyId);
        if (companyInvitationsGridData != null)
            GridInvitationData = companyInvitationsGridData;
    }

    /// <summary>
    /// For CompanyId 7 this gives
    /// "/account/companies/users/add/7?ReturnUrl=%2Faccount%2Fcompanies%2Fusers%2F7", with the
    /// slashes escaped so the return path stays a single query value.
    /// </summary>
    private string UserAddUrl()
    {
        var returnUrl = Uri.EscapeDataString($"/account/companies/users/{CompanyId}");
        return $"/account/companies/users/add/{CompanyId}?ReturnUrl={returnUrl}";
    }
}
