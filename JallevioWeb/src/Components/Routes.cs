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
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Routing.Router>(0);
        // Routable pages are looked up in the assembly that contains Program.
        __builder.AddComponentParameter(1, "AppAssembly", (object)typeof(Program).Assembly);
        __builder.AddAttribute(2, "Found", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.RouteData>)((routeData) => (__builder2) =>
        {
            __builder2.OpenComponent<global::Microsoft.AspNetCore.Components.Authorization.AuthorizeRouteView>(3);
            __builder2.AddComponentParameter(4, "RouteData", (object)routeData);
            // Pages that declare no layout of their own use MainLayout.
            __builder2.AddComponentParameter(5, "DefaultLayout", (object)typeof(Layout.MainLayout));
            // Users without access to a route are sent to the login page instead of seeing an
            // error.
            __builder2.AddAttribute(6, "NotAuthorized", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.Authorization.AuthenticationState>)((context) => (__builder3) =>
            {
                __builder3.OpenComponent<global::Infra.Identity.Components.Account.Shared.RedirectToLogin>(7);
                __builder3.CloseComponent();
            } ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(8, "\r\n        ");
            __builder2.OpenComponent<global::Microsoft.AspNetCore.Components.Routing.FocusOnNavigate>(9);
            __builder2.AddComponentParameter(10, "RouteData", (object)routeData);
            // After each navigation, focus moves to the first h1 on the new page.
            __builder2.AddComponentParameter(11, "Selector", (object)"h1");
            __builder2.CloseComponent();
        } ));
        __builder.CloseComponent();
    }
    [global::Microsoft.AspNetCore.Components.InjectAttribute] private IStringLocalizer<Jallevio.Web.Locales.JallevioResource> localizer { get; set; } = default!;
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
    }
}
