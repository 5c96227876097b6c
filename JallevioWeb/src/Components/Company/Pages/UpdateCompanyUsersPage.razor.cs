/*
 * Checks access to the company users update page and navigates away when a check fails. Each time
 * parameters are set, it validates the route id, loads the company and asks AuthorizationService
 * about EditCompanyUsers. On failure it builds a return URL, optionally carrying a localized
 * message, and navigates there. The body renders only a title, a heading and a StatusMessage bound
 * to the message and error fields; a nested attribute selects interactive server mode.
 */
using Microsoft.AspNetCore.Components;
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Locales;
using Microsoft.Extensions.Localization;
using Infra.Domain.Account;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;

namespace Jallevio.Web.Components.Company.Pages;

[Route("/company/users/update/{CompanyId:int}")]
[UpdateCompanyUsersPage.InteractiveServerRenderMode]
public class UpdateCompanyUsersPage : ComponentBase
{
    [Parameter] public int CompanyId { get; set; }
    private bool error;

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

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(2, localizer["Company_UpdateCompanyUsers"].Value);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\r\n\r\n");
        builder.OpenElement(4, "h3");
        builder.AddContent(5, localizer["Company_UpdateCompanyUsers"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(6, "\r\n");
        builder.OpenComponent<StatusMessage>(7);
        builder.AddComponentParameter(8, "Message", message);
        builder.AddComponentParameter(9, "Error", error);
        builder.CloseComponent();
    }

    private async Task<ApplicationUser> GetApplicationUser()
    {
        var authenticationState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var principal = authenticationState.User;
        // A missing or anonymous principal returns null before any user lookup is attempted.
        if (principal?.Identity?.IsAuthenticated != true)
        {
            return null!;
        }

        return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(principal);
    }

    private string message = "";

    private void HandleNavigate(string? url)
    {
        if (url != null)
        {
            NavigationManager.NavigateTo(url);
        }
        else
        {
            NavigationManager.NavigateTo("account/companies");
        }
    }

    protected override async Task OnParametersSetAsync()
    {
        // An id of 0 leaves the page without a message; the int route constraint still admits it,
        // as in /company/users/update/0.
        if (CompanyId == 0)
        {
            var url = GetReturnUrl("");
            HandleNavigate(url);
            return;
        }

        var company = await GetCompanyById.ExecuteAsync(CompanyId);
        if (company == null)
        {
            var url = GetReturnUrl(Uri.EscapeDataString(localizer["Company_CompanyNotFound"]));
            HandleNavigate(url);
            return;
        }

        // Reached only once a company was found; a denied check navigates away with the localized
        // unauthorized text.
        var authorized = await AuthorizationService.IsAuthorizedAsync(AuthorizationService.EditCompanyUsers, company!);
        if (!authorized)
        {
            var url = GetReturnUrl(Uri.EscapeDataString(localizer["Common_Unauthorized"]));
            HandleNavigate(url);
        }
    }

    /// <summary>
    /// Example: with no ReturnUrl in the query and message x, the result is
    /// account/companies?Message=x; with ReturnUrl=/ the path stays empty and the result is just
    /// ?Message=x.
    /// </summary>
    private string GetReturnUrl(string message)
    {
        string returnPath = string.Empty;

        var absoluteUri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        var query = QueryHelpers.ParseQuery(absoluteUri.Query);
        if (query.TryGetValue("ReturnUrl", out var returnUrl))
        {
            if (returnUrl != "/")
            {
                // LocalPath keeps only the path part of the return URL, so its own query and
                // fragment are dropped.
                returnPath = NavigationManager.ToAbsoluteUri(returnUrl!).LocalPath;
            }
        }
        else
        {
            returnPath = "account/companies";
        }

        string messageParam = "";
        // An empty or whitespace message adds no query parameter, as in the CompanyId 0 case.
        if (!string.IsNullOrWhiteSpace(message))
        {
            messageParam = Uri.EscapeDataString(message);
            char separator = returnPath.Contains('?') ? '&' : '?';
            messageParam = $"{separator}Message={messageParam}";
        }

        return returnPath + messageParam;
    }

    /// <summary>
    /// Putting this attribute on the page makes Blazor render it in InteractiveServer mode, so its
    /// lifecycle methods and navigation run over a server circuit.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
