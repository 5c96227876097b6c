/*
 * Holds one injected string localizer for the resource type and has no other members.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Invoice
{
    public class _Imports
    {
        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;
    }
}
