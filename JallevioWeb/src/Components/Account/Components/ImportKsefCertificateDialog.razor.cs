/*
 * A modal Syncfusion dialog that hosts ImportKsefCertificateForm and keeps a two-way IsVisible
 * parameter in step with the parent. Every way of closing it (success, cancel, overlay click,
 * close icon, the Closed event) sets the local IsVisible to false and raises
 * IsVisibleChanged(false), so a bound parent flag follows it. The dialog's Add button does not
 * submit anything itself: it calls SubmitFormAsync on the form instance captured by reference, and
 * the form reports back through the OnImported and OnCancel callbacks. Only a successful import
 * raises OnCertificateImported.
 */
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Account.Components
{
    [ImportKsefCertificateDialog.InteractiveServerRenderMode]
    public class ImportKsefCertificateDialog : ComponentBase
    {
        [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback<bool> IsVisibleChanged { get; set; }
        [Parameter] public EventCallback OnCertificateImported { get; set; }
        /// <summary>
        /// Filled by the reference capture when the dialog content renders. Until then it is null,
        /// and the Add button does nothing.
        /// </summary>
        private ImportKsefCertificateForm? importForm;

        /// <summary>
        /// The parent is told the dialog is hidden before it receives the imported notification.
        /// </summary>
        private async Task OnImportedAsync()
        {
            IsVisible = false;
            await IsVisibleChanged.InvokeAsync(false);
            await OnCertificateImported.InvokeAsync();
        }
        private async Task OnCancelAsync()
        {
            IsVisible = false;
            await IsVisibleChanged.InvokeAsync(false);
        }

        /// <summary>
        /// Hands submission to the form; the outcome arrives later through OnImportedAsync or
        /// OnCancelAsync.
        /// </summary>
        private async Task OnImportClick()
        {
            if (importForm != null)
            {
                await importForm.SubmitFormAsync();
            }
        }

        private async Task OnCancelClick()
        {
            await OnCancelAsync();
        }

        /// <summary>
        /// A click on the modal overlay is handled the same way as the Cancel button.
        /// </summary>
        private async Task OnOverlayClick(OverlayModalClickEventArgs args)
        {
            await OnCancelClick();
        }

        /// <summary>
        /// Raised by the dialog after it closes, whichever path closed it. Together with the other
        /// handlers, the parent can receive IsVisibleChanged(false) more than once for a single
        /// close.
        /// </summary>
        private async Task OnClosed(Syncfusion.Blazor.Popups.CloseEventArgs args)
        {
            IsVisible = false;
            await IsVisibleChanged.InvokeAsync(false);
        }

        /// <summary>
        /// Builds a modal 800px SfDialog. Its templates hold the header and the form, its buttons
        /// hold Add and Cancel, and its event and animation children attach the overlay, closed and
        /// fade settings.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SfDialog>(0);
            builder.AddComponentParameter(1, "Width", "800px");
            builder.AddComponentParameter(2, "IsModal", true);
            builder.AddComponentParameter(3, "ShowCloseIcon", true);
            builder.AddComponentParameter(4, "Visible", IsVisible);
            // The close icon updates the local copy and notifies the parent, so a bound parent flag
            // follows it.
            builder.AddComponentParameter(5, "VisibleChanged", EventCallback.Factory.Create<bool>(this, async value =>
            {
                IsVisible = value;
                await IsVisibleChanged.InvokeAsync(value);
            }));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(dialogBuilder =>
            {
                dialogBuilder.OpenComponent<DialogTemplates>(7);
                dialogBuilder.AddComponentParameter(8, "Header", (RenderFragment)(headerBuilder =>
                {
                    headerBuilder.AddMarkupContent(9, "<i class=\"bi bi-file-earmark-arrow-up\"></i> ");
                    headerBuilder.AddContent(10, localizer["Account_KsefCertificates_ImportModal_Title"]);
                }));
                dialogBuilder.AddComponentParameter(11, "Content", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenComponent<ImportKsefCertificateForm>(12);
                    contentBuilder.AddComponentParameter(13, "OnImported", EventCallback.Factory.Create(this, OnImportedAsync));
                    contentBuilder.AddComponentParameter(14, "OnCancel", EventCallback.Factory.Create(this, OnCancelAsync));
                    // Keeps the rendered form instance so OnImportClick can call SubmitFormAsync
                    // on it.
                    contentBuilder.AddComponentReferenceCapture(15, value => { importForm = (ImportKsefCertificateForm)value; });
                    contentBuilder.CloseComponent();
                }));
                dialogBuilder.CloseComponent();

                dialogBuilder.OpenComponent<DialogButtons>(16);
                dialogBuilder.AddComponentParameter(17, "ChildContent", (RenderFragment)(buttonsBuilder =>
                {
                    buttonsBuilder.OpenComponent<DialogButton>(18);
                    buttonsBuilder.AddComponentParameter(19, "CssClass", "e-primary");
                    // The cast turns the LocalizedString into the plain string this Content
                    // parameter takes.
                    buttonsBuilder.AddComponentParameter(20, "Content", (string)localizer["Common_Add"]);
                    buttonsBuilder.AddComponentParameter(21, "IsPrimary", true);
                    buttonsBuilder.AddComponentParameter(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnImportClick));
                    buttonsBuilder.CloseComponent();

                    buttonsBuilder.OpenComponent<DialogButton>(23);
                    buttonsBuilder.AddComponentParameter(24, "Content", (string)localizer["Common_Cancel"]);
                    buttonsBuilder.AddComponentParameter(25, "IsPrimary", false);
                    buttonsBuilder.AddComponentParameter(26, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancelClick));
                    buttonsBuilder.CloseComponent();
                }));
                dialogBuilder.CloseComponent();

                dialogBuilder.OpenComponent<DialogEvents>(27);
                dialogBuilder.AddComponentParameter(28, "OnOverlayModalClick", EventCallback.Factory.Create<OverlayModalClickEventArgs>(this, OnOverlayClick));
                dialogBuilder.AddComponentParameter(29, "Closed", EventCallback.Factory.Create<Syncfusion.Blazor.Popups.CloseEventArgs>(this, OnClosed));
                dialogBuilder.CloseComponent();

                dialogBuilder.OpenComponent<DialogAnimationSettings>(30);
                dialogBuilder.AddComponentParameter(31, "Effect", DialogEffect.Fade);
                dialogBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
