/*
 * Endpoint that the culture selector navigates to. For a non-blank culture it asks ILocaleService
 * to save the culture for the signed-in user and ignores any failure. It then appends the ASP.NET
 * Core request-culture cookie, setting the culture for both formatting and UI. In every case it
 * redirects to the given local URI.
 */
using Infra.Abstractions.Services;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Infra.Controls.Controllers
{
    [Microsoft.AspNetCore.Mvc.Route("api/[controller]/[action]")]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class CultureController : Controller
    {
        private readonly IServiceProvider _serviceProvider;

        public CultureController(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public async Task<IActionResult> Set(string culture, string redirectUri, string userId)
        {
            if (!string.IsNullOrWhiteSpace(culture))
            {
                // Using the same value for Culture and UICulture yields a cookie value such as
                // "c=pl-PL|uic=pl-PL".
                var localeRequestCulture = new RequestCulture(culture, culture);
                string cookieName = CookieRequestCultureProvider.DefaultCookieName;
                string cookieValue = CookieRequestCultureProvider.MakeCookieValue(localeRequestCulture);

                try
                {
                    var localeService = _serviceProvider.GetRequiredService<ILocaleService>();
                    if (localeService != null)
                    {
                        await localeService.SetCurrentCulture(culture, GetCurrentUserId());
                    }
                }
                catch { }
                // The cookie is written even when saving through the service failed.
                HttpContext.Response.Cookies.Append(cookieName, cookieValue);

            }
            // LocalRedirect throws for a URI that is not local to the app.
            return LocalRedirect(redirectUri);
        }

        /// <summary>
        /// Reads the NameIdentifier claim, gives an empty string when that claim is absent, and
        /// gives "0" for anonymous users.
        /// </summary>
        private string GetCurrentUserId()
        {
            if (User?.Identity?.IsAuthenticated ?? false)
            {
                return User.FindFirst(ClaimTypes.NameIdentifier)?.Value ?? "";
            }
            return "0";
        }
    }
}
