/*
 * Gathers the namespaces shared by components under Jallevio.Web.Components, including
 * localization resources and the shared account components; the class declares only an injected
 * localizer and an empty Execute method.
 */
#pragma warning disable 1591

namespace Jallevio.Web.Components
{
    using System.Net.Http;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using static Microsoft.AspNetCore.Components.Web.RenderMode;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.Extensions.Localization;
    using global::Jallevio.Web;
    using global::Jallevio.Web.Components;
    using global::Infra.Identity.Components.Account.Shared;
    using Jallevio.Web.Locales;
    public class _Imports
    {
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;
        protected void Execute()
        {
        }
    }
}
