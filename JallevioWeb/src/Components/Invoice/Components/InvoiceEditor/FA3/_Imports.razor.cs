/*
 * Declares a class holding an injected localizer property and an empty Execute method, with no
 * other logic.
 */
#nullable enable

using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class _Imports
{
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    protected void Execute()
    {
    }
}
