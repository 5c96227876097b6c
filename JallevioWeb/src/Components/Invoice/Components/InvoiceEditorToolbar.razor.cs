/*
 * Toolbar for the invoice editor that forwards back, verify and save clicks to the parent. The
 * parent can disable saving through IsSaveDisabled.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Invoice.Components;

public partial class InvoiceEditorToolbar
    : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    [Parameter]
    public EventCallback OnBackClicked { get; set; }

    [Parameter]
    public EventCallback OnVerifyClicked { get; set; }

    [Parameter]
    public EventCallback OnSaveClicked { get; set; }

    [Parameter]
    public bool IsSaveDisabled { get; set; }
}
