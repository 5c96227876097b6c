/*
 * Renders the company edit page and guards it. Each time parameters are set, it loads the company
 * by CompanyId and checks that the current user may edit it. On any failed step it navigates away,
 * with a localized message appended to the return address. That address comes from the ReturnUrl
 * query parameter of the current URI, or is the company list when no ReturnUrl is given. The
 * loaded company is kept in a field, and the edit form is rendered only while that field is
 * non-null; the form gets a cancel URL built the same way.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Application.Actions.Company;
using Jallevio.Domain.Company;
using Jallevio.Web.Components.Company.Components;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company.Pages;

/// <summary>
/// Blazor strona aktualizacji firmy.
/// </summary>
[Route("/account/companies/update/{CompanyId:int}")]
public class UpdateCompanyPage : ComponentBase
{
    /// <summary>
    /// Instancja klasy <see cref="IStringLocalizer"/> w celu lokalizacji tekstów.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// Stays null until OnParametersSetAsync finds the company; while it is null the render tree
    /// shows only the title and heading.
    /// </summary>
    private Domain.Company.Company? company;

    [Inject] public NavigationManager NavigationManager { get; set; } = null!;
    [Inject] public GetCompanyByIdAction GetCompanyById { get; set; } = null!;
    [Inject] public AuthorizationService AuthorizationService { get; set; } = null!;
    [Parameter] public int CompanyId { get; set; }

    private void HandleNavigate(string? url)
    {
        if (url != null)
        {
            NavigationManager.NavigateTo(url, forceLoad: false, replace: false);
        }
        else
        {
            NavigationManager.NavigateTo("/account/companies", forceLoad: false, replace: false);
        }
    }

    /// <summary>
    /// Steps run in order and each failure returns early, so the authorization check only runs for
    /// a company that exists.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        // sprawdza czy element wywoływany jest z polecenia POST
        if (CompanyId == 0)
        {
            // An empty message skips the Message query parameter, so this redirect carries no
            // text.
            var returnUrl = GetReturnUrl(String.Empty);
            HandleNavigate(returnUrl);
            return;
        }

        // sprawdza czy istnieje żądana firma
        company = await GetCompanyById.ExecuteAsync(CompanyId);
        if (company is null)
        {
            var returnUrl = GetReturnUrl(Uri.EscapeDataString(localizer["Company_CompanyNotFound"]));
            HandleNavigate(returnUrl);
            return;
        }

        // sprawdza czy obecny użytkownik ma prawo edytować podaną firmę
        var isAuthorized = await AuthorizationService.IsAuthorizedAsync(AuthorizationService.EditCompany, company);
        if (!isAuthorized)
        {
            var returnUrl = GetReturnUrl(Uri.EscapeDataString(localizer["Common_Unauthorized"]));
            HandleNavigate(returnUrl);
        }
    }

    private string GetCancelReturnUrl()
    {
        return GetReturnUrl(Uri.EscapeDataString(localizer["Company_CompanyUpdateCancel"]));
    }

    /// <summary>
    /// Example: with current URI /account/companies/update/5?ReturnUrl=/account/companies/details/5
    /// and message X, the result is /account/companies/details/5?Message=X; without ReturnUrl it is
    /// /account/companies?Message=X.
    /// </summary>
    private string GetReturnUrl(string message)
    {
        string returnUrl = String.Empty;
        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        if (QueryHelpers.ParseQuery(uri.Query).TryGetValue("ReturnUrl", out var returnUrlParam))
        {
            // A ReturnUrl of exactly "/" leaves returnUrl empty, so the result is only the Message
            // part, or an empty string.
            if (returnUrlParam != "/")
            {
                // LocalPath keeps only the path, so any host, query or fragment in ReturnUrl is
                // dropped.
                returnUrl = NavigationManager.ToAbsoluteUri(returnUrlParam!).LocalPath;
            }
        }
        else
        {
            returnUrl = "/account/companies";
        }

        var encodedMessage = "";
        if (!string.IsNullOrWhiteSpace(message))
        {
            encodedMessage = Uri.EscapeDataString(message);
            // Chooses the separator by whether returnUrl already holds a query string.
            char sign = returnUrl.Contains('?') ? '&' : '?';
            encodedMessage = $"{sign}Message={encodedMessage}";
        }

        return returnUrl + encodedMessage;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ManageWrapper>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.OpenComponent<PageTitle>(2);
            contentBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddContent(4, (string)localizer["Company_Update"]);
            }));
            contentBuilder.CloseComponent();
            contentBuilder.AddMarkupContent(5, "\r\n\r\n");
            contentBuilder.OpenElement(6, "h3");
            contentBuilder.AddContent(7, (string)localizer["Company_Update"]);
            contentBuilder.CloseElement();
            if (company != null)
            {
                contentBuilder.OpenComponent<UpdateCompanyFormComponent>(8);
                contentBuilder.AddComponentParameter(9, "Company", company);
                // The form gets a return address that uses the same ReturnUrl logic, with the
                // cancel text as its message.
                contentBuilder.AddComponentParameter(10, "ReturnUrl", GetCancelReturnUrl());
                contentBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
