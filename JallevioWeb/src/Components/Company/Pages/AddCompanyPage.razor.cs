/*
 * Builds the address the add-company page returns to on cancel, with a localized cancel message in
 * a Message query parameter. GetReturnUrl takes ReturnUrl from the current query only if
 * IsLocalUrl accepts it, and otherwise falls back to the company list.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Primitives;

namespace Jallevio.Web.Components.Company.Pages;

public partial class AddCompanyPage : ComponentBase
{
    [Inject] private NavigationManager NavigationManager { get; set; } = default!;
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    private string GetReturnUrl()
    {
        // Przygotuj tekst komunikatu
        string message = Uri.EscapeDataString(localizer["Company_CompanyAddCancel"]);

        string returnUrl = string.Empty;
        
        // Pobierz aktualną ścieżkę
        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        
        // Parsuj parametry query
        var queryParams = QueryHelpers.ParseQuery(uri.Query);
        
        // Sprawdź czy istnieje parametr ReturnUrl
        if (queryParams.TryGetValue("ReturnUrl", out StringValues value) &&
            !string.IsNullOrWhiteSpace(value) &&
            IsLocalUrl(value.ToString()))
        {
            returnUrl = value!;
        }

        // Sprawdź czy parametr returnUrl istnieje i nie jest pusty
        if (!string.IsNullOrEmpty(returnUrl))
        {
            // Sprawdź czy URL ma już parametry query
            char separator = returnUrl.Contains('?') ? '&' : '?';
            // For example, "/list?page=2" becomes "/list?page=2&Message=…", while "/list" becomes
            // "/list?Message=…".
            return $"{returnUrl}{separator}Message={message}";
        }

        // domyślny powrót do listy firm
        return $"/account/companies?Message={message}";
    }

    private bool IsLocalUrl(string url)
    {
        foreach (char c in url)
        {
            // Any control character rejects the whole URL.
            if (char.IsControl(c))
                return false;
        }

        // A lone "/" is accepted, but "//host" or "/\host" would be read as another host and is
        // refused.
        if (url.StartsWith('/'))
            return url.Length == 1 || (url[1] != '/' && url[1] != '\\');

        // Absolute URLs pass only when they begin with the application's base URI, ignoring case.
        return url.StartsWith(NavigationManager.BaseUri, StringComparison.OrdinalIgnoreCase);
    }
}
