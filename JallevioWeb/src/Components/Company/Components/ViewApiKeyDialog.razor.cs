/*
 * Shows one API key in a modal Syncfusion dialog rendered interactively on the server. When the
 * parent sets IsVisible with an ApiKeyId, OnParametersSetAsync fetches the key through
 * GetApiKeyByIdAction. The fields apiKey, isLoading, errorMessage and copyMessage are the shared
 * state: the loading and copy methods write them, and RenderContent reads them to draw a spinner,
 * the key with a copy button, or an error. The Close button, the close icon and the overlay all go
 * through OnClose, which reports back to the parent through IsVisibleChanged and OnClosed. The
 * fields are cleared the next time parameters arrive with IsVisible false.
 */
using Jallevio.Application.Actions.Company;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Company.Components;

/// <summary>
/// Uses the nested attribute at the end of the class to give this component the InteractiveServer
/// render mode, so the dialog and copy handlers run over a live server circuit.
/// </summary>
[ViewApiKeyDialog.RenderModeInteractiveServer]
public class ViewApiKeyDialog : ComponentBase
{
    private string? apiKey;
    private bool isLoading;
    private string? errorMessage;
    private string? copyMessage;

    [Inject]
    private GetApiKeyByIdAction GetApiKeyById { get; set; } = default!;

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    [Inject]
    public IStringLocalizer<JallevioResource> Localizer { get; set; } = default!;

    [Inject]
    public IJSRuntime JSRuntime { get; set; } = default!;

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    /// <summary>
    /// If this is null while IsVisible is true, nothing is loaded or cleared, so whatever the
    /// fields held before stays on screen.
    /// </summary>
    [Parameter]
    public int? ApiKeyId { get; set; }

    [Parameter]
    public EventCallback OnClosed { get; set; }


    /// <summary>
    /// Runs each time the parent sets parameters, so every pass that is visible and has an id
    /// fetches the key again.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        if (IsVisible && ApiKeyId.HasValue)
        {
            await LoadApiKeyAsync();
        }
        else if (!IsVisible)
        {
            // Сбрасывать данные при закрытии диалога
            apiKey = null;
            errorMessage = null;
            copyMessage = null;
        }
    }

    private async Task LoadApiKeyAsync()
    {
        // Guard for direct calls; this method has no effect without an id.
        if (!ApiKeyId.HasValue) return;

        isLoading = true;
        errorMessage = null;
        apiKey = null;
        // Renders now so the spinner appears while the fetch is awaited.
        StateHasChanged();

        try
        {
            apiKey = await GetApiKeyById.ExecuteAsync(ApiKeyId.Value);
        }
        catch (Exception ex)
        {
            // The raw exception message is what RenderContent shows in the danger alert.
            errorMessage = ex.Message;
        }
        finally
        {
            isLoading = false;
            // Runs on both success and failure, so the spinner always gives way to the key or the
            // error.
            StateHasChanged();
        }
    }

    private async Task CopyToClipboard()
    {
        // There is nothing to copy until a non-empty key has been loaded.
        if (string.IsNullOrEmpty(apiKey)) return;

        try
        {
            // Uses the browser Clipboard API; any exception from this call, or from the render and
            // delay after it, sends control to the catch block.
            await JSRuntime.InvokeVoidAsync("navigator.clipboard.writeText", apiKey);
            copyMessage = Localizer["Common_Copied"];
            StateHasChanged();

            // Очистить сообщение через 3 секунды
            await Task.Delay(3000);
            copyMessage = null;
            StateHasChanged();
        }
        catch (Exception)
        {
            // Fallback для старых браузеров
            await JSRuntime.InvokeVoidAsync("eval", 
                $"document.getElementById('apiKeyInput').select(); document.execCommand('copy');");
            copyMessage = Localizer["Common_Copied"];
            StateHasChanged();

            await Task.Delay(3000);
            copyMessage = null;
            StateHasChanged();
        }
    }

    private async Task OnClose()
    {
        // Set locally so the dialog hides on this render even before the parent passes the new
        // value back.
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
        await OnClosed.InvokeAsync();
    }

    /// <summary>
    /// Sequence numbers are fixed literals so the diff can match nodes between renders; each
    /// RenderFragment lambda numbers its own builder separately.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfDialog>(0);
        builder.AddComponentParameter(1, "Width", "600px");
        builder.AddComponentParameter(2, "IsModal", true);
        builder.AddComponentParameter(3, "ShowCloseIcon", true);
        builder.AddComponentParameter(4, "Visible", IsVisible);
        // The close icon and the modal overlay close through OnClose, the same path as the Close
        // button, so IsVisibleChanged and OnClosed are raised.
        builder.AddComponentParameter(5, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value =>
        {
            // Syncfusion reports true when the dialog opens; that only mirrors the state locally
            // and does not raise the close callbacks.
            if (value)
            {
                IsVisible = true;
                return Task.CompletedTask;
            }
            return OnClose();
        }));
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<DialogTemplates>(7);
            dialog.AddAttribute(8, "Header", (RenderFragment)(header =>
            {
                header.AddMarkupContent(9, "<i class=\"bi bi-key\"></i> ");
                header.AddContent(10, Localizer["Company_ApiKeys_ViewDialog_Title"]);
            }));
            // The dialog body is produced by RenderContent, so it follows the loading, key and
            // error fields on each render.
            dialog.AddAttribute(11, "Content", (RenderFragment)RenderContent);
            dialog.CloseComponent();

            dialog.OpenComponent<DialogButtons>(12);
            dialog.AddAttribute(13, "ChildContent", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DialogButton>(14);
                buttons.AddComponentParameter(15, "Content", (string)Localizer["Common_Close"]);
                buttons.AddComponentParameter(16, "IsPrimary", true);
                // Same close path as the icon and overlay, so the parent is told in every case.
                buttons.AddComponentParameter(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
                buttons.CloseComponent();
            }));
            dialog.CloseComponent();

            dialog.OpenComponent<DialogPositionData>(18);
            dialog.AddComponentParameter(19, "X", "center");
            dialog.AddComponentParameter(20, "Y", "center");
            dialog.CloseComponent();

            dialog.OpenComponent<DialogAnimationSettings>(21);
            dialog.AddComponentParameter(22, "Effect", DialogEffect.Zoom);
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder content)
    {
        // Checks come in order of priority: loading first, then a loaded key, and only then an
        // error, so an error never shows beside a key.
        if (isLoading)
        {
            content.AddMarkupContent(0, "<div class=\"d-flex align-items-center justify-content-center p-4\"><div class=\"spinner-border text-primary\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div></div>");
            return;
        }

        if (!string.IsNullOrEmpty(apiKey))
        {
            content.OpenElement(1, "div");
            content.AddAttribute(2, "class", "alert alert-warning mb-3");
            content.AddMarkupContent(3, "<i class=\"bi bi-exclamation-triangle\"></i> ");
            content.OpenElement(4, "strong");
            content.AddContent(5, Localizer["Common_Warning"]);
            content.AddContent(6, ":");
            content.CloseElement();
            content.AddContent(7, " ");
            content.AddContent(8, Localizer["Company_ApiKeys_ViewDialog_Warning"]);
            content.CloseElement();

            content.OpenElement(9, "div");
            content.AddAttribute(10, "class", "mb-3");
            content.OpenElement(11, "label");
            content.AddAttribute(12, "class", "form-label");
            content.OpenElement(13, "strong");
            content.AddContent(14, Localizer["Company_ApiKeys_ViewDialog_Title"]);
            content.AddContent(15, ":");
            content.CloseElement();
            content.CloseElement();
            content.OpenElement(16, "div");
            content.AddAttribute(17, "class", "input-group");
            content.OpenElement(18, "input");
            content.AddAttribute(19, "type", "text");
            content.AddAttribute(20, "class", "form-control font-monospace");
            // The key is shown in a read-only text box so it can be selected by hand as well as
            // copied.
            content.AddAttribute(21, "value", apiKey);
            content.AddAttribute(22, "readonly");
            // The id the fallback copy script looks up.
            content.AddAttribute(23, "id", "apiKeyInput");
            content.CloseElement();
            content.OpenElement(24, "button");
            content.AddAttribute(25, "class", "btn btn-outline-secondary");
            content.AddAttribute(26, "type", "button");
            content.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CopyToClipboard));
            content.AddMarkupContent(28, "<i class=\"bi bi-clipboard\"></i> ");
            content.AddContent(29, Localizer["Company_ApiKeys_ViewDialog_Copy"]);
            content.CloseElement();
            content.CloseElement();
            content.CloseElement();

            // The copy notice can only appear inside the key branch, because copying needs a
            // loaded key.
            if (!string.IsNullOrEmpty(copyMessage))
            {
                content.OpenElement(30, "div");
                content.AddAttribute(31, "class", "alert alert-success");
                content.AddMarkupContent(32, "<i class=\"bi bi-check-circle\"></i> ");
                content.AddContent(33, copyMessage);
                content.CloseElement();
            }
        }
        else if (!string.IsNullOrEmpty(errorMessage))
        {
            content.OpenElement(34, "div");
            content.AddAttribute(35, "class", "alert alert-danger");
            content.AddMarkupContent(36, "<i class=\"bi bi-exclamation-circle\"></i> ");
            content.AddContent(37, errorMessage);
            content.CloseElement();
        }
    }

    private sealed class RenderModeInteractiveServerAttribute : RenderModeAttribute
    {
        /// <summary>
        /// Read by the framework through the class-level attribute to pick the server-interactive
        /// mode.
        /// </summary>
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
