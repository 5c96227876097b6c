/*
 * Routable documentation page that picks its render mode through a nested attribute applied to the
 * class itself.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
namespace Jallevio.Web.Components.Pages
{
    [Route("/documentation")]
    [DocumentationPage.InteractiveServerRenderMode]
    public class DocumentationPage : ComponentBase
    {
        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

        /// <summary>
        /// Subclassing RenderModeAttribute lets the class-level attribute select interactive server
        /// rendering by overriding Mode.
        /// </summary>
        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
