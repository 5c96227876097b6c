/*
 * Shows invoice HTML, handed in by the parent, inside an iframe by passing the markup to the
 * JavaScript function setIframeContent after rendering. The iframe element reference is only
 * usable once the component has rendered, which is why the content is sent from
 * OnAfterRenderAsync.
 */
using KSeF.Client.Api.Rest;
using KSeF.Client.Api.Services.Models;
using KSeF.Client.Clients;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace Jallevio.Web.Components.Invoice.Components;

public partial class InvoiceViewerComponent
{

    private ElementReference _iframe;

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    [Parameter]
    public MarkupString? InvoiceHtmlContent { get; set; }

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// This runs after every render, not just the first, so new content from the parent is pushed
    /// again. When the content is null the iframe is left as it was.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (InvoiceHtmlContent != null)
        {
            await JSRuntime.InvokeVoidAsync("setIframeContent", _iframe, InvoiceHtmlContent.Value.ToString());
        }
    }
}
