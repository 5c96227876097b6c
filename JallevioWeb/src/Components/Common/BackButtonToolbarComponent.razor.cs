/*
 * Code-behind for a toolbar back button: clicking sends the browser to the BackUrl parameter by
 * client-side navigation, adding a new history entry instead of replacing the current one.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Navigations;

namespace Jallevio.Web.Components.Common;

public partial class BackButtonToolbarComponent
{
    [Inject] private NavigationManager NavigationManager { get; set; } = default!;
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;
    [Parameter] public string? BackUrl { get; set; }

    private void HandleBackClick()
    {
        NavigationManager.NavigateTo(BackUrl, false, false);
    }
}
