/*
 * Shows a modal dialog that collects a PIN, an export password with its confirmation, and a file
 * name, then passes them to the parent through OnExport. The markup is built by hand in
 * BuildRenderTree around an SfDialog, and each input writes into a private field through an
 * onchange binder. IsVisible and IsVisibleChanged form a two-way visibility binding: cancel,
 * overlay click and the dialog's Closed event all clear the form, set IsVisible to false and
 * report false to the parent. OnExportClick validates the fields and raises OnExport, leaving
 * visibility and the form unchanged.
 */
using Jallevio.Application.DTOs;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Account.Components;

/// <summary>
/// Resolves to the nested attribute declared at the bottom of this class, which returns
/// RenderMode.InteractiveServer, so the dialog's event handlers run on the server circuit.
/// </summary>
[InteractiveServerRenderMode]
public class ExportKsefCertificateDialog : ComponentBase
{
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// These fields hold the form state. The binders update them only on the browser's change
    /// event, so they hold each input's last committed value.
    /// </summary>
    string exportPin = string.Empty;
    string exportPassword = string.Empty;
    string confirmPassword = string.Empty;
    /// <summary>
    /// This is the fallback name; OnParametersSet and ResetForm replace it with one derived from
    /// Certificate when a certificate is set.
    /// </summary>
    string exportFileName = "certificate.pfx";
    /// <summary>
    /// Null or empty hides the error alert; any other text is shown in the alert under the inputs.
    /// </summary>
    string? exportError;

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public KsefCertificateListItem? Certificate { get; set; }

    [Parameter]
    public EventCallback<ExportCertificateData> OnExport { get; set; }

    /// <summary>
    /// This runs on every parameter pass from the parent, not only the first, so each pass with a
    /// non-null Certificate rewrites exportFileName. For example, CertificateName "Main" gives
    /// "Main.pfx" and a null name gives "certificate.pfx". A null Certificate leaves the current
    /// name untouched.
    /// </summary>
    protected override void OnParametersSet()
    {
        if (Certificate != null)
        {
            exportFileName = (Certificate.CertificateName ?? "certificate") + ".pfx";
        }
    }

    /// <summary>
    /// Clears the PIN, both passwords and the error. It rebuilds the file name by the same rule as
    /// OnParametersSet, but falls back to "certificate.pfx" when there is no certificate at all.
    /// </summary>
    private void ResetForm()
    {
        exportPin = string.Empty;
        exportPassword = string.Empty;
        confirmPassword = string.Empty;
        exportFileName = (Certificate != null ? (Certificate.CertificateName ?? "certificate") : "certificate") + ".pfx";
        exportError = null;
    }

    /// <summary>
    /// The checks run in order and stop at the first failure: PIN, then password presence, then
    /// password match. Whitespace-only input counts as empty. The file name is not checked, so an
    /// empty name is passed on as is.
    /// </summary>
    private async Task OnExportClick()
    {
        // Clearing first means a successful attempt leaves no stale alert from an earlier failure.
        exportError = null;

        if (string.IsNullOrWhiteSpace(exportPin))
        {
            exportError = localizer["Account_KsefCertificates_ExportModal_Error_InvalidPin"];
            // Re-renders right away so the alert shows before the handler returns.
            StateHasChanged();
            return;
        }

        if (string.IsNullOrWhiteSpace(exportPassword))
        {
            // An empty password reuses the mismatch message. A password of "  " with any
            // confirmation fails here, while "abc" against "abd" fails at the next check.
            exportError = localizer["Account_KsefCertificates_ExportModal_Error_PasswordMismatch"];
            StateHasChanged();
            return;
        }

        if (exportPassword != confirmPassword)
        {
            exportError = localizer["Account_KsefCertificates_ExportModal_Error_PasswordMismatch"];
            StateHasChanged();
            return;
        }

        var exportData = new ExportCertificateData
        {
            Pin = exportPin,
            Password = exportPassword,
            FileName = exportFileName
        };

        // Only the parent reacts here; the dialog stays open with its fields filled until the
        // parent changes IsVisible or the user cancels.
        await OnExport.InvokeAsync(exportData);
    }

    private async Task OnCancelClick()
    {
        ResetForm();
        // Setting the local copy hides the dialog on the next render even before the parent sends
        // the new value back.
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    /// <summary>
    /// A click on the modal overlay is handled exactly like the Cancel button.
    /// </summary>
    private async Task OnOverlayClick(OverlayModalClickEventArgs args)
    {
        await OnCancelClick();
    }

    /// <summary>
    /// SfDialog raises this after it closes, for example from the close icon, so the form is
    /// cleared and the parent is told the dialog is hidden.
    /// </summary>
    private async Task OnClosed(CloseEventArgs args)
    {
        ResetForm();
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    /// <summary>
    /// The sequence numbers are fixed per call site so the renderer can match elements between
    /// renders; gaps between them are allowed. The conditional alert keeps its own numbers so the
    /// elements after it still line up.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfDialog>(0);
        builder.AddComponentParameter(1, "Width", "500px");
        builder.AddComponentParameter(2, "IsModal", true);
        builder.AddComponentParameter(3, "ShowCloseIcon", true);
        builder.AddComponentParameter(4, "Visible", IsVisible);
        // This callback only updates the local IsVisible and does not notify the parent. The
        // parent learns about closing through OnCancelClick and OnClosed.
        builder.AddComponentParameter(5, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        // SfDialog reads its header, content, buttons, events and animation from these child
        // configuration components instead of from parameters.
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<DialogTemplates>(7);
            dialog.AddAttribute(8, "Header", (RenderFragment)(header =>
            {
                header.AddContent(9, localizer["Account_KsefCertificates_ExportModal_Title"].Value);
            }));
            dialog.AddAttribute(10, "Content", (RenderFragment)(content =>
            {
                content.OpenElement(11, "div");
                content.AddAttribute(12, "class", "mb-3");
                content.OpenElement(13, "label");
                content.AddAttribute(14, "for", "exportPin");
                content.AddAttribute(15, "class", "form-label");
                content.AddContent(16, localizer["Account_KsefCertificates_ExportModal_Pin"].Value);
                content.CloseElement();
                content.OpenElement(18, "input");
                // The password type masks the PIN as it is typed.
                content.AddAttribute(19, "type", "password");
                content.AddAttribute(20, "class", "form-control");
                content.AddAttribute(21, "id", "exportPin");
                content.AddAttribute(22, "placeholder", localizer["Account_KsefCertificates_ExportModal_Pin"].Value);
                // These three calls do what @bind does: render the formatted field value, assign
                // the changed value back on onchange, and tell the renderer that the browser
                // updates the value attribute.
                content.AddAttribute(23, "value", BindConverter.FormatValue(exportPin));
                content.AddAttribute(24, "onchange", EventCallback.Factory.CreateBinder(this, value => exportPin = value!, exportPin));
                content.SetUpdatesAttributeName("value");
                content.CloseElement();
                content.CloseElement();

                content.OpenElement(26, "div");
                content.AddAttribute(27, "class", "mb-3");
                content.OpenElement(28, "label");
                content.AddAttribute(29, "for", "exportPassword");
                content.AddAttribute(30, "class", "form-label");
                content.AddContent(31, localizer["Account_KsefCertificates_ExportModal_ExportPassword"].Value);
                content.CloseElement();
                content.OpenElement(33, "input");
                content.AddAttribute(34, "type", "password");
                content.AddAttribute(35, "class", "form-control");
                content.AddAttribute(36, "id", "exportPassword");
                content.AddAttribute(37, "placeholder", localizer["Account_KsefCertificates_ExportModal_ExportPassword"].Value);
                content.AddAttribute(38, "value", BindConverter.FormatValue(exportPassword));
                content.AddAttribute(39, "onchange", EventCallback.Factory.CreateBinder(this, value => exportPassword = value!, exportPassword));
                content.SetUpdatesAttributeName("value");
                content.CloseElement();
                content.CloseElement();

                content.OpenElement(41, "div");
                content.AddAttribute(42, "class", "mb-3");
                content.OpenElement(43, "label");
                content.AddAttribute(44, "for", "confirmPassword");
                content.AddAttribute(45, "class", "form-label");
                content.AddContent(46, localizer["Account_KsefCertificates_ExportModal_ConfirmPassword"].Value);
                content.CloseElement();
                content.OpenElement(48, "input");
                content.AddAttribute(49, "type", "password");
                content.AddAttribute(50, "class", "form-control");
                content.AddAttribute(51, "id", "confirmPassword");
                content.AddAttribute(52, "placeholder", localizer["Account_KsefCertificates_ExportModal_ConfirmPassword"].Value);
                content.AddAttribute(53, "value", BindConverter.FormatValue(confirmPassword));
                content.AddAttribute(54, "onchange", EventCallback.Factory.CreateBinder(this, value => confirmPassword = value!, confirmPassword));
                content.SetUpdatesAttributeName("value");
                content.CloseElement();
                content.CloseElement();

                content.OpenElement(56, "div");
                content.AddAttribute(57, "class", "mb-3");
                content.OpenElement(58, "label");
                content.AddAttribute(59, "for", "exportFileName");
                content.AddAttribute(60, "class", "form-label");
                content.AddContent(61, localizer["Account_KsefCertificates_ExportModal_FileName"].Value);
                content.CloseElement();
                content.OpenElement(63, "input");
                content.AddAttribute(64, "type", "text");
                content.AddAttribute(65, "class", "form-control");
                content.AddAttribute(66, "id", "exportFileName");
                content.AddAttribute(67, "placeholder", "certificate.pfx");
                content.AddAttribute(68, "value", BindConverter.FormatValue(exportFileName));
                content.AddAttribute(69, "onchange", EventCallback.Factory.CreateBinder(this, value => exportFileName = value!, exportFileName));
                content.SetUpdatesAttributeName("value");
                content.CloseElement();
                content.CloseElement();

                // The alert exists only after a failed validation and disappears after a
                // successful attempt or ResetForm.
                if (!string.IsNullOrEmpty(exportError))
                {
                    content.OpenElement(70, "div");
                    content.AddAttribute(71, "class", "alert alert-danger");
                    content.AddAttribute(72, "role", "alert");
                    content.AddContent(73, exportError);
                    content.CloseElement();
                }
            }));
            dialog.CloseComponent();

            dialog.OpenComponent<DialogButtons>(75);
            dialog.AddAttribute(76, "ChildContent", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DialogButton>(77);
                buttons.AddComponentParameter(78, "CssClass", "e-primary");
                buttons.AddComponentParameter(79, "Content", localizer["Account_KsefCertificates_ExportModal_Export"].Value);
                buttons.AddComponentParameter(80, "IsPrimary", true);
                // Passing this as the receiver makes the component re-render after OnExportClick
                // finishes.
                buttons.AddComponentParameter(81, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnExportClick));
                buttons.CloseComponent();

                buttons.OpenComponent<DialogButton>(83);
                buttons.AddComponentParameter(84, "Content", localizer["Account_KsefCertificates_ExportModal_Cancel"].Value);
                buttons.AddComponentParameter(85, "IsPrimary", false);
                buttons.AddComponentParameter(86, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancelClick));
                buttons.CloseComponent();
            }));
            dialog.CloseComponent();

            dialog.OpenComponent<DialogEvents>(88);
            dialog.AddComponentParameter(89, "OnOverlayModalClick", EventCallback.Factory.Create<OverlayModalClickEventArgs>(this, OnOverlayClick));
            dialog.AddComponentParameter(90, "Closed", EventCallback.Factory.Create<CloseEventArgs>(this, OnClosed));
            dialog.CloseComponent();

            dialog.OpenComponent<DialogAnimationSettings>(92);
            dialog.AddComponentParameter(93, "Effect", DialogEffect.Fade);
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Used by the attribute on the class to fix the component's render mode to interactive server.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}

/// <summary>
/// Holds the values passed to OnExport. Its file name default matches the dialog's fallback name.
/// </summary>
public class ExportCertificateData
{
    public string Pin { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
    public string FileName { get; set; } = "certificate.pfx";
}
