/*
 * Sets up routing. The Router scans the assembly containing Program for routable components and
 * renders a matched page through AuthorizeRouteView, with MainLayout as the default layout. A user
 * who fails the page's authorization is sent to the RedirectToLogin component. After each
 * navigation, FocusOnNavigate moves focus to the first element matching h1.
 */
using System.Reflection;
using System.Threading.Tasks;
using Jallevio.Web.Components;
using Jallevio.Web.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components;

public class Routes : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<global::Microsoft.AspNetCore.Components.Routing.Router>(0);
        builder.AddComponentParameter(1, "AppAssembly", typeof(Program).Assembly);
        builder.AddAttribute(2, "Found", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.RouteData>)((routeData) => (found) =>
        {
            found.OpenComponent<global::Microsoft.AspNetCore.Components.Authorization.AuthorizeRouteView>(3);
            found.AddComponentParameter(4, "RouteData", routeData);
            found.AddComponentParameter(5, "DefaultLayout", typeof(Layout.MainLayout));
            // This fragment replaces the page only when the route's authorization check fails; the
            // authentication state passed in as context is not read.
            found.AddAttribute(6, "NotAuthorized", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.Authorization.AuthenticationState>)((context) => (notAuthorized) =>
            {
                notAuthorized.OpenComponent<global::Infra.Identity.Components.Account.Shared.RedirectToLogin>(7);
                notAuthorized.CloseComponent();
            } ));
            found.CloseComponent();
            found.AddMarkupContent(8, "\r\n        ");
            found.OpenComponent<global::Microsoft.AspNetCore.Components.Routing.FocusOnNavigate>(9);
            found.AddComponentParameter(10, "RouteData", routeData);
            // This is a CSS selector, so changing the heading tag the pages use means changing
            // this value too.
            found.AddComponentParameter(11, "Selector", "h1");
            found.CloseComponent();
        } ));
        builder.CloseComponent();
    }
    [global::Microsoft.AspNetCore.Components.InjectAttribute] private IStringLocalizer<Jallevio.Web.Locales.JallevioResource> localizer { get; set; } = default!;
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
    }
}
