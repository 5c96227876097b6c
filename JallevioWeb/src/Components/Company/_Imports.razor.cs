using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company;

/// <summary>
/// Blazor pomocnicza klasa do importów komponentów.
/// </summary>
public class _Imports
{
    /// <summary>
    /// Instancja klasy <see cref="IStringLocalizer"/> w celu lokalizacji tekstów.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// Execute does nothing. The class derives from no component type and renders no output.
    /// </summary>
    protected void Execute() { }
}
