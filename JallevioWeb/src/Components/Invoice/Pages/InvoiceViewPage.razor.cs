/*
 * Routed, server-interactive page that shows one incoming ("in") or outgoing ("out") invoice for
 * the signed-in user. OnInitializedAsync checks the type, loads the invoice through the view
 * action and sets the loading, error and invoice fields that BuildRenderTree reads. The toolbar
 * buttons go back to the matching list, print with window.print, and stream a generated PDF to a
 * JavaScript download function. Another button opens a modal showing the invoice's UPO XML,
 * indented for reading. While a PDF is being generated, every toolbar item is disabled and the
 * download label changes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Popups;
using Syncfusion.Blazor.Spinner;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Navigations;
using Jallevio.Web.Components.Invoice.Components;
using Jallevio.Web.Locales;
using System.Security.Claims;
using ToolbarClickEventArgs = Syncfusion.Blazor.Navigations.ClickEventArgs;

namespace Jallevio.Web.Components.Invoice.Pages;

/// <summary>
/// The :long constraint means a non-numeric id does not match this page. The type segment accepts
/// any string and is checked in OnInitializedAsync.
/// </summary>
[Route("/invoice/view/{type}/{invoiceId:long}")]
[InvoiceViewPage.ServerRenderModeAttribute]
public class InvoiceViewPage : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// Both localizer properties resolve the same type. Handlers use Localizer for messages, and
    /// rendering uses localizer.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> Localizer { get; set; } = default!;

    [Parameter]
    public string Type { get; set; } = default!;

    [Parameter]
    public long InvoiceId { get; set; }

    [Inject]
    private GetInvoiceForViewByIdAction GetInvoiceAction { get; set; } = default!;

    [Inject]
    private GenerateInvoicePdfByIdAction GeneratePdfAction { get; set; } = default!;

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    [Inject]
    private NavigationManager NavManager { get; set; } = default!;

    /// <summary>
    /// An ancestor must cascade the authentication state. It is awaited with the null-forgiving
    /// operator outside any try block, so without it initialization throws.
    /// </summary>
    [CascadingParameter]
    private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    [Inject]
    private IInvoiceStateRepository InvoiceStateRepository { get; set; } = default!;

    private InvoiceForView? _invoice;
    /// <summary>
    /// Starts true so the first render, before OnInitializedAsync finishes, shows only the spinner.
    /// </summary>
    private bool _isLoading = true;
    private string? _errorMessage;
    /// <summary>
    /// Stays empty until initialization fills it with the localized "download" text.
    /// </summary>
    private string _downloadButtonText = "";
    private bool _isDownloadingPdf;

    // Pola do obsługi dialogu podglądu XML
    private bool _showUpoDialog;
    /// <summary>
    /// Holds the formatted XML only while the dialog is open. The Cancel button clears it.
    /// </summary>
    private string? _upoPreviewContent;

    protected override async Task OnInitializedAsync()
    {
        _downloadButtonText = Localizer["Invoice_DownloadPdf"];

        _isLoading = true;
        var authState = await AuthenticationStateTask!;
        var user = authState.User;

        // Walidacja parametru Type
        if (string.IsNullOrEmpty(Type) || (Type != "in" && Type != "out"))
        {
            _errorMessage = Localizer["Invoice_InvalidInvoiceTypeInUrl"];
            _isLoading = false;
            return;
        }

        try
        {
            // Przekazanie pełnego obiektu ClaimsPrincipal
            _invoice = await GetInvoiceAction.ExecuteAsync(Type, InvoiceId, user);
            // A null result covers both a missing invoice and one the user may not see. Both get
            // the same message.
            if (_invoice == null)
            {
                _errorMessage = Localizer["Invoice_InvoiceNotFoundOrNoPermissions"];
            }
        }
        catch (Exception)
        {
            _errorMessage = Localizer["Invoice_UnexpectedErrorLoadingInvoiceData"];
        }
        finally
        {
            // Runs on success, null and exception alike, so the spinner never stays on after
            // initialization.
            _isLoading = false;
        }
    }

    private async Task HandleDownloadPdfClick()
    {
        _isDownloadingPdf = true;
        _downloadButtonText = Localizer["Invoice_Downloading"];
        _errorMessage = null;
        // The busy flag, label and re-render come before the await, so the disabled toolbar is
        // visible while the PDF is generated.
        StateHasChanged();

        try
        {
            var authState = await AuthenticationStateTask!;
            var user = authState.User;

            // Przekazanie pełnego obiektu ClaimsPrincipal
            var byteArray = await GeneratePdfAction.ExecuteAsync(Type!, InvoiceId, user);
            // An empty byte array counts as a failure and sets an error instead of starting a
            // download.
            if (byteArray.Length > 0)
            {
                // Uses the loaded invoice number when there is one. Otherwise it falls back to the
                // route id, so InvoiceId 42 gives "faktura-42.pdf".
                var fileName = $"faktura-{_invoice?.Metadata.InvoiceNumber ?? InvoiceId.ToString()}.pdf";
                using var fileStream = new MemoryStream(byteArray);
                // DotNetStreamReference lets the JavaScript function read the memory stream. Both
                // usings dispose only after InvokeVoidAsync has returned.
                using var streamRef = new DotNetStreamReference(stream: fileStream);
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, streamRef);
            }
            else
            {
                _errorMessage = Localizer["Invoice_FailedToGeneratePdfFileEmpty"];
            }
        }
        catch (Exception)
        {
            _errorMessage = Localizer["Invoice_ErrorGeneratingPdf"];
        }
        finally
        {
            // Resets the flag and label and re-renders whatever the outcome, so the toolbar is
            // enabled again after a failure.
            _isDownloadingPdf = false;
            _downloadButtonText = Localizer["Invoice_DownloadPdf"];
            StateHasChanged();
        }
    }

    private async Task HandlePrintClick()
    {
        await Print();
    }

    /// <summary>
    /// Only JSException is caught here. Other exceptions from the JS call pass to the caller.
    /// </summary>
    private async Task Print()
    {
        try
        {
            await JSRuntime.InvokeVoidAsync("window.print");
        }
        catch (JSException)
        {
            _errorMessage = Localizer["Invoice_ErrorDuringPrintingAttempt"];
            StateHasChanged();
        }
    }

    private void HandleGoBackClick()
    {
        // Any type other than "in" goes to the outgoing list. The relative path is resolved
        // against the app's base URI.
        if (Type == "in")
        {
            NavManager.NavigateTo("invoice/in");
        }
        else
        {
            NavManager.NavigateTo("invoice/out");
        }
    }

    private void HandleViewUpoClick()
    {
        // Checks the UPO again even though the button is disabled without it, so a click that
        // arrives anyway does not open an empty dialog.
        if (_invoice?.InvoiceUpo != null)
        {
            _upoPreviewContent = FormatXml(_invoice.InvoiceUpo);
            _showUpoDialog = true;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Blank input is returned unchanged, and XML that fails to parse is also returned unchanged.
    /// Otherwise the output uses two-space indents and CRLF line breaks, and it has an XML
    /// declaration only if the source had one.
    /// </summary>
    private static string FormatXml(string xml)
    {
        if (string.IsNullOrWhiteSpace(xml))
            return xml;

        try
        {
            // Parsuj dokument, zachowaj deklarację XML, stwórz ładny output
            var doc = System.Xml.Linq.XDocument.Parse(xml);
            var settings = new System.Xml.XmlWriterSettings
            {
                Indent = true,
                IndentChars = "  ",
                NewLineChars = "\r\n",
                NewLineHandling = System.Xml.NewLineHandling.Replace,
                OmitXmlDeclaration = doc.Declaration == null,
                Encoding = System.Text.Encoding.UTF8
            };
            var sb = new System.Text.StringBuilder();
            // The using block disposes and flushes the writers before sb.ToString reads the text.
            using (var writer = new StringWriter(sb))
            using (var xmlWriter = System.Xml.XmlWriter.Create(writer, settings))
            {
                doc.Save(xmlWriter);
                xmlWriter.Flush();
            }
            return sb.ToString();
        }
        catch
        {
            return xml; // fallback jeśli xml jest niepoprawny
        }
    }

    private void OnUpoDialogClose()
    {
        _showUpoDialog = false;
        _upoPreviewContent = null;
        StateHasChanged();
    }

    private bool IsViewUpoButtonEnabled()
    {
        // Sprawdź czy status faktury to SentUpoState i czy InvoiceUpo nie jest null/empty
        return _invoice != null &&
               _invoice.Metadata.Status == InvoiceStateRepository.SentUpoState &&
               !string.IsNullOrEmpty(_invoice.InvoiceUpo);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
            title.AddContent(2, localizer["Invoice_PreviewInvoice"].Value)));
        builder.CloseComponent();

        builder.OpenElement(3, "h1");
        builder.AddContent(4, localizer["Invoice_PreviewInvoice"].Value);
        builder.CloseElement();

        // Loading shows only the spinner. Otherwise an error alert is shown above the invoice view,
        // which stays rendered whenever the invoice has been loaded.
        if (_isLoading)
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "text-center p-4");
            builder.OpenComponent<SfSpinner>(7);
            builder.AddComponentParameter(8, "Visible", true);
            builder.AddComponentParameter(9, "Size", "50");
            builder.AddComponentParameter(10, "Label", localizer["Invoice_LoadingInvoiceData"].Value);
            builder.CloseComponent();
            builder.CloseElement();
        }
        else if (!string.IsNullOrEmpty(_errorMessage))
        {
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "alert alert-danger");
            builder.AddAttribute(13, "role", "alert");
            builder.AddContent(14, _errorMessage);
            builder.CloseElement();
        }
        // This is a separate if, not an else-if. After a failed PDF download or print, the error
        // alert and the invoice view render together.
        if (!_isLoading && _invoice != null)
        {
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "mb-3");
            builder.OpenComponent<SfToolbar>(17);
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<ToolbarItems>(19);
                toolbar.AddAttribute(20, "ChildContent", (RenderFragment)BuildToolbarItems);
                toolbar.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "mb-4");
            builder.OpenComponent<InvoiceMetadataComponent>(23);
            builder.AddComponentParameter(24, "Metadata", _invoice.Metadata);
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenComponent<InvoiceViewerComponent>(25);
            // MarkupString makes the transformed HTML render as markup instead of encoded text.
            builder.AddComponentParameter(26, "InvoiceHtmlContent", (MarkupString)_invoice.TransformedHtml);
            builder.CloseComponent();
        }

        // The dialog is always in the tree, and _showUpoDialog controls whether it shows.
        // VisibleChanged keeps the flag in sync when the close icon is used, but only the Cancel
        // button clears the preview text.
        builder.OpenComponent<SfDialog>(27);
        builder.AddComponentParameter(28, "Width", "700px");
        builder.AddComponentParameter(29, "IsModal", true);
        builder.AddComponentParameter(30, "CssClass", "e-xml-dialog");
        builder.AddComponentParameter(31, "ShowCloseIcon", true);
        builder.AddComponentParameter(32, "Visible", _showUpoDialog);
        builder.AddComponentParameter(33, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, (bool visible) => { _showUpoDialog = visible; }));
        builder.AddAttribute(34, "ChildContent", (RenderFragment)BuildUpoDialogContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Runs as its own RenderFragment, so its sequence numbers restart at 0 without clashing with
    /// BuildRenderTree.
    /// </summary>
    private void BuildToolbarItems(RenderTreeBuilder items)
    {
        items.OpenComponent<ToolbarItem>(0);
        items.AddComponentParameter(1, "Text", localizer["Invoice_Back"].Value);
        items.AddComponentParameter(2, "PrefixIcon", "e-arrow-left");
        items.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<ToolbarClickEventArgs>(this, HandleGoBackClick));
        items.AddComponentParameter(4, "Disabled", _isDownloadingPdf);
        items.CloseComponent();

        items.OpenComponent<ToolbarItem>(5);
        items.AddComponentParameter(6, "Text", localizer["Invoice_Print"].Value);
        items.AddComponentParameter(7, "PrefixIcon", "e-print");
        items.AddComponentParameter(8, "OnClick", EventCallback.Factory.Create<ToolbarClickEventArgs>(this, HandlePrintClick));
        items.AddComponentParameter(9, "Disabled", _isDownloadingPdf);
        items.CloseComponent();

        items.OpenComponent<ToolbarItem>(10);
        items.AddComponentParameter(11, "Text", _downloadButtonText);
        // Drops the download icon while downloading, and the changed label shows that work is in
        // progress.
        items.AddComponentParameter(12, "PrefixIcon", _isDownloadingPdf ? "" : "e-download");
        items.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<ToolbarClickEventArgs>(this, HandleDownloadPdfClick));
        items.AddComponentParameter(14, "Disabled", _isDownloadingPdf);
        items.CloseComponent();

        items.OpenComponent<ToolbarItem>(15);
        items.AddComponentParameter(16, "Text", localizer["Invoice_ViewUpo"].Value);
        items.AddComponentParameter(17, "PrefixIcon", "e-preformat-code");
        items.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<ToolbarClickEventArgs>(this, HandleViewUpoClick));
        // The UPO button needs the eligibility check to pass and no download in progress.
        items.AddComponentParameter(19, "Disabled", !IsViewUpoButtonEnabled() || _isDownloadingPdf);
        items.CloseComponent();
    }

    private void BuildUpoDialogContent(RenderTreeBuilder dialog)
    {
        dialog.OpenComponent<DialogTemplates>(0);
        dialog.AddAttribute(1, "Header", (RenderFragment)(header =>
            header.AddContent(2, localizer["Invoice_UpoPreview"].Value)));
        dialog.AddAttribute(3, "Content", (RenderFragment)(content =>
        {
            content.OpenElement(4, "pre");
            content.AddAttribute(5, "style", "max-height:400px;overflow:auto;background:#f8f8f8;padding:1em;border-radius:4px;");
            // Plain string content is HTML-encoded, so the XML shows as visible text inside the
            // pre element.
            content.AddContent(6, _upoPreviewContent);
            content.CloseElement();
        }));
        dialog.CloseComponent();

        dialog.OpenComponent<DialogButtons>(7);
        dialog.AddAttribute(8, "ChildContent", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DialogButton>(9);
            buttons.AddComponentParameter(10, "Content", localizer["Common_Cancel"].Value);
            buttons.AddComponentParameter(11, "IsPrimary", true);
            // Cancel goes through OnUpoDialogClose, which hides the dialog and clears the stored
            // preview.
            buttons.AddComponentParameter(12, "OnClick",
                EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnUpoDialogClose));
            buttons.CloseComponent();
        }));
        dialog.CloseComponent();
    }

    private sealed class ServerRenderModeAttribute : RenderModeAttribute
    {
        /// <summary>
        /// Supplies the InteractiveServer mode that the page's attribute applies.
        /// </summary>
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
