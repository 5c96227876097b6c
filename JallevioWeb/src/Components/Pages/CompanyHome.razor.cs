/*
 * Routable page at /companyhome that builds its render tree by hand, emitting a single fixed
 * heading as raw markup at sequence number 0.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Pages
{
    [Route("/companyhome")]
    public class CompanyHomePage : ComponentBase
    {
        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>CompanyHome</h3>");
        }
    }
}
