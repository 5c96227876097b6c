/*
 * Lets a signed-in user finish a KSeF certificate enrollment, and is rendered interactively on the
 * server. After the first render it parses EnrollmentId, loads the stored enrollment for the
 * current user to get its reference number, and asks the KSeF client for that enrollment's status.
 * Only a status code of 200 keeps the enrollment and shows the PIN form. On submit the PIN is
 * checked locally, then the id, user id, PIN, a KSeF access token and the profile name go to the
 * finalize action, and the user is sent to the certificates list with a localized message in the
 * query string. The fields isLoading, isProcessing, message, error and enrollment are shared state
 * that BuildRenderTree reads to choose between the spinner, the form and the error panel.
 */
using System.Linq.Expressions;
using Infra.Identity.Components.Account.Shared;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Web.Locales;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Certificates;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components.Forms;

namespace Jallevio.Web.Components.Account.Components
{
    /// <summary>
    /// The nested attribute below applies the interactive server render mode, so the click and
    /// submit handlers and OnAfterRenderAsync run over a live circuit.
    /// </summary>
    [FinalizeKsefCertificateContent.InteractiveServerRenderMode]
    public class FinalizeKsefCertificateContent : ComponentBase
    {
        [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;
        [Inject] private NavigationManager NavigationManager { get; set; } = default!;
        [Inject] private IJSRuntime JSRuntime { get; set; } = default!;
        [Inject] private AuthorizationService AuthorizationService { get; set; } = default!;
        [Inject] private IKSeFClient KSeFClient { get; set; } = default!;
        [Inject] private GetKsefCertificateByIdAction GetKsefCertificateById { get; set; } = default!;
        [Inject] private FinalizeKsefCertificateAction FinalizeKsefCertificateAction { get; set; } = default!;
        
        /// <summary>
        /// Both LoadEnrollmentStatus and OnSubmit parse this value with int.Parse. An empty value
        /// is caught in OnAfterRenderAsync. A non-numeric value throws FormatException inside their
        /// try blocks, and its message is what the user sees.
        /// </summary>
        [Parameter] public string EnrollmentId { get; set; } = "";
        
        /// <summary>
        /// Starts true, so the first render shows the spinner until LoadEnrollmentStatus finishes.
        /// </summary>
        private bool isLoading = true;
        private bool isProcessing = false;
        /// <summary>
        /// Every render passes message to StatusMessage at the top of the page, and error marks it
        /// as a failure.
        /// </summary>
        private string? message = null;
        private bool error = false;
        
        private PinModel pinModel = new PinModel();
        private string EnrollmentReferenceNumber = "";
        /// <summary>
        /// Stays null after loading when the record lookup failed, the KSeF call failed or KSeF did
        /// not report 200. The render then falls back to the invalid-enrollment alert.
        /// </summary>
        private CertificateEnrollmentStatusResponse? enrollment;

        /// <summary>
        /// Model handed to the EditForm; ValidatePin and OnSubmit read Pin from it.
        /// </summary>
        private class PinModel
        {
            public string Pin { get; set; } = "";
            
            public string ConfirmPin { get; set; } = "";
        }

        /// <summary>
        /// Loading runs here on the first render only, so the spinner markup is already on screen
        /// while the lookups are awaited.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            
            if (firstRender)
            {
                // A missing id sets the error text and ends loading without touching the database
                // or KSeF.
                if (string.IsNullOrEmpty(EnrollmentId))
                {
                    error = true;
                    message = localizer["Account_FinalizeKsefCertificate_Error_InvalidReference"];
                    isLoading = false;
                    return;
                }
                
                await LoadEnrollmentStatus();
            }
        }

        /// <summary>
        /// Two-step lookup: the local record, filtered by the id and the current user's id, gives
        /// the reference number, which is then sent to KSeF with the user's access token. Any
        /// exception from either step, or from int.Parse, becomes the displayed message.
        /// </summary>
        private async Task LoadEnrollmentStatus()
        {
            try
            {
                // Get enrollment from database
                var enrollmentEntity = await GetKsefCertificateById.ExecuteAsync(
                    int.Parse(EnrollmentId), 
                    (await AuthorizationService.GetApplicationUserAsync()).Id);
                
                // Assigned before the KSeF call, so the reference keeps its value even if the
                // status check then fails.
                EnrollmentReferenceNumber = enrollmentEntity.EnrollmentReferenceNumber;
                
                // Check status in KSeF
                enrollment = await KSeFClient.GetCertificateEnrollmentStatusAsync(
                    EnrollmentReferenceNumber,
                    await AuthorizationService.GetKsefAccessTokenAsync());
                
                // Only 200 counts as ready for download. Any other code, for example one reporting
                // the enrollment is still being processed, clears enrollment so the form is not
                // offered.
                if (enrollment.Status.Code != 200)
                {
                    error = true;
                    message = localizer["Account_FinalizeKsefCertificate_Error_NotReady"];
                    enrollment = null;
                }
            }
            catch (Exception ex)
            {
                error = true;
                message = ex.Message;
                enrollment = null;
            }
            finally
            {
                // Runs on every outcome. StateHasChanged is needed because this code is reached
                // from OnAfterRenderAsync, which does not schedule a re-render by itself.
                isLoading = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Invoked through the EditForm's OnValidSubmit. When ValidatePin fails it returns early;
        /// the EventCallback created with this component as receiver re-renders it, so the message
        /// still appears.
        /// </summary>
        private async Task OnSubmit()
        {
            if (!ValidatePin())
                return;
                
            // Set before the first await, so the render Blazor performs when the handler yields
            // shows the disabled button with its spinner. Clearing error and message removes the
            // result of an earlier attempt.
            isProcessing = true;
            error = false;
            message = null;
            
            try
            {
                var appUser = await AuthorizationService.GetApplicationUserAsync();
                
                var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
                
                // Finalize certificate enrollment
                await FinalizeKsefCertificateAction.ExecuteAsync(
                    int.Parse(EnrollmentId),
                    appUser.Id,
                    pinModel.Pin,
                    accessToken,
                    appUser.ProfileName ?? "SYSTEM");
                
                // Redirect to certificates list with success message
                NavigationManager.NavigateTo("account/ksef-certificates?Message=" + 
                    Uri.EscapeDataString(localizer["Account_FinalizeKsefCertificate_Success_Downloaded"]));
            }
            catch (Exception ex)
            {
                // On failure the user stays on the page. enrollment is untouched, so the form
                // remains visible with the exception message above it.
                error = true;
                message = ex.Message;
            }
            finally
            {
                // Re-enables the submit button whether finalizing succeeded or failed.
                isProcessing = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// The only PIN rules are non-empty and at least 4 characters. For example "" gives
        /// PinRequired, "123" gives PinTooShort and "1234" passes. There is no upper length limit
        /// and no character check. It never clears error itself; OnSubmit does that after a pass.
        /// </summary>
        private bool ValidatePin()
        {
            if (string.IsNullOrEmpty(pinModel.Pin))
            {
                error = true;
                message = localizer["Account_FinalizeKsefCertificate_Error_PinRequired"];
                return false;
            }
            
            if (pinModel.Pin.Length < 4)
            {
                error = true;
                message = localizer["Account_FinalizeKsefCertificate_Error_PinTooShort"];
                return false;
            }
            
            return true;
        }
        
        /// <summary>
        /// Leaves for the certificate list without finalizing anything.
        /// </summary>
        private void Finish()
        {
            NavigationManager.NavigateTo("account/ksef-certificates");
        }

        /// <summary>
        /// StatusMessage is always emitted first, then exactly one branch: the spinner while
        /// isLoading, the two-column layout when enrollment is set, otherwise a danger alert.
        /// Sequence numbers are constants tied to source position, so each branch uses its own
        /// range and the diff can match elements across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StatusMessage>(0);
            builder.AddComponentParameter(1, "Message", message);
            builder.AddComponentParameter(2, "Error", error);
            builder.CloseComponent();

            if (isLoading)
            {
                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "text-center");
                builder.OpenElement(5, "div");
                builder.AddAttribute(6, "class", "spinner-border");
                builder.AddAttribute(7, "role", "status");
                builder.OpenElement(8, "span");
                builder.AddAttribute(9, "class", "visually-hidden");
                builder.AddContent(10, localizer["Common_Loading"]);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(11, "p");
                builder.AddAttribute(12, "class", "mt-2");
                builder.AddContent(13, localizer["Account_FinalizeKsefCertificate_Loading"]);
                builder.CloseElement();
                builder.CloseElement();
                return;
            }

            if (enrollment != null)
            {
                builder.OpenElement(14, "div");
                builder.AddAttribute(15, "class", "row");

                // Left column: certificate info and PIN setup
                builder.OpenElement(16, "div");
                builder.AddAttribute(17, "class", "col-md-6");

                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "card");
                builder.OpenElement(20, "div");
                builder.AddAttribute(21, "class", "card-header");
                builder.OpenElement(22, "h5");
                builder.AddContent(23, localizer["Account_FinalizeKsefCertificate_CertificateInfo"]);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(24, "div");
                builder.AddAttribute(25, "class", "card-body");
                builder.OpenElement(26, "dl");
                builder.AddAttribute(27, "class", "row");
                builder.OpenElement(28, "dt");
                builder.AddAttribute(29, "class", "col-sm-4");
                builder.AddContent(30, localizer["Account_FinalizeKsefCertificate_EnrollmentReference"]);
                builder.CloseElement();
                builder.OpenElement(31, "dd");
                builder.AddAttribute(32, "class", "col-sm-8");
                builder.AddContent(33, EnrollmentReferenceNumber);
                builder.CloseElement();
                builder.OpenElement(34, "dt");
                builder.AddAttribute(35, "class", "col-sm-4");
                builder.AddContent(36, localizer["Account_KsefCertificates_Status"]);
                builder.CloseElement();
                builder.OpenElement(37, "dd");
                builder.AddAttribute(38, "class", "col-sm-8");
                builder.OpenElement(39, "span");
                builder.AddAttribute(40, "class", "badge bg-success");
                builder.AddContent(41, localizer["Account_FinalizeKsefCertificate_ReadyForDownload"]);
                builder.CloseElement();
                builder.CloseElement();
                // The serial-number row appears only when KSeF returned a non-empty serial.
                if (!string.IsNullOrEmpty(enrollment.CertificateSerialNumber))
                {
                    builder.OpenElement(42, "dt");
                    builder.AddAttribute(43, "class", "col-sm-4");
                    builder.AddContent(44, localizer["Account_KsefCertificates_SerialNumber"]);
                    builder.CloseElement();
                    builder.OpenElement(45, "dd");
                    builder.AddAttribute(46, "class", "col-sm-8");
                    builder.AddContent(47, enrollment.CertificateSerialNumber);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(48, "div");
                builder.AddAttribute(49, "class", "card mt-3");
                builder.OpenElement(50, "div");
                builder.AddAttribute(51, "class", "card-header");
                builder.OpenElement(52, "h5");
                builder.AddContent(53, localizer["Account_FinalizeKsefCertificate_PinSetup"]);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(54, "div");
                builder.AddAttribute(55, "class", "card-body");
                // The DataAnnotationsValidator runs before OnValidSubmit, but PinModel carries no
                // validation attributes, so the PIN rules come from ValidatePin inside OnSubmit.
                builder.OpenComponent<EditForm>(56);
                builder.AddComponentParameter(57, "Model", pinModel);
                builder.AddComponentParameter(58, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnSubmit));
                // The EditContext argument supplied by EditForm is not used by this fragment.
                builder.AddComponentParameter(59, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
                {
                    formBuilder.OpenComponent<DataAnnotationsValidator>(60);
                    formBuilder.CloseComponent();

                    formBuilder.OpenElement(61, "div");
                    formBuilder.AddAttribute(62, "class", "mb-3");
                    formBuilder.OpenElement(63, "label");
                    formBuilder.AddAttribute(64, "class", "form-label");
                    formBuilder.AddContent(65, localizer["Account_FinalizeKsefCertificate_Pin"]);
                    formBuilder.CloseElement();
                    formBuilder.OpenComponent<InputText>(66);
                    formBuilder.AddComponentParameter(67, "type", "password");
                    formBuilder.AddComponentParameter(68, "class", "form-control");
                    // Value, ValueChanged and ValueExpression together do what @bind-Value would.
                    // ValueChanged writes typed text back to pinModel.Pin, and the expression lets
                    // InputText locate the field in the EditContext.
                    formBuilder.AddComponentParameter(69, "Value", pinModel.Pin);
                    formBuilder.AddComponentParameter(70, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { pinModel.Pin = value; }));
                    formBuilder.AddComponentParameter(71, "ValueExpression", (Expression<Func<string>>)(() => pinModel.Pin));
                    formBuilder.CloseComponent();
                    formBuilder.OpenElement(72, "div");
                    formBuilder.AddAttribute(73, "class", "form-text");
                    formBuilder.AddContent(74, localizer["Account_FinalizeKsefCertificate_PinRequirements"]);
                    formBuilder.CloseElement();
                    formBuilder.OpenComponent<ValidationMessage<string>>(75);
                    // Shows EditContext messages for Pin. Errors from ValidatePin go to the
                    // StatusMessage at the top instead.
                    formBuilder.AddComponentParameter(76, "For", (Expression<Func<string>>)(() => pinModel.Pin));
                    formBuilder.CloseComponent();
                    formBuilder.CloseElement();

                    formBuilder.OpenElement(77, "div");
                    formBuilder.AddAttribute(78, "class", "d-grid");
                    formBuilder.OpenElement(79, "button");
                    formBuilder.AddAttribute(80, "type", "submit");
                    formBuilder.AddAttribute(81, "class", "btn btn-success btn-lg");
                    // Disabled while the finalize call is running, which blocks a second submit of
                    // the same enrollment.
                    formBuilder.AddAttribute(82, "disabled", isProcessing);
                    if (isProcessing)
                    {
                        formBuilder.AddMarkupContent(83, "<span class=\"spinner-border spinner-border-sm me-2\" role=\"status\"></span>");
                    }
                    formBuilder.AddMarkupContent(84, "<i class=\"bi bi-download me-2\"></i>");
                    formBuilder.AddContent(85, localizer["Account_FinalizeKsefCertificate_DownloadCertificate"]);
                    formBuilder.CloseElement();
                    formBuilder.CloseElement();
                }));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();

                // Right column: close button and notes
                builder.OpenElement(86, "div");
                builder.AddAttribute(87, "class", "col-md-6");

                builder.OpenElement(88, "div");
                builder.AddAttribute(89, "class", "row");
                builder.OpenElement(90, "div");
                builder.AddAttribute(91, "class", "col-md-6 d-flex align-items-start");
                builder.OpenElement(92, "button");
                builder.AddAttribute(93, "type", "button");
                builder.AddAttribute(94, "class", "btn btn-secondary w-100");
                // The Close button calls Finish, which navigates away without finalizing.
                builder.AddAttribute(95, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Finish));
                builder.AddMarkupContent(96, "<i class=\"bi bi-x-lg me-2\"></i>");
                builder.AddContent(97, localizer["Common_Close"]);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(98, "div");
                builder.AddAttribute(99, "class", "row");
                builder.OpenElement(100, "div");
                builder.AddAttribute(101, "class", "col-md-12 alert alert-info mt-4");
                builder.OpenElement(102, "h6");
                builder.AddContent(103, localizer["Account_FinalizeKsefCertificate_ImportantNote"]);
                builder.CloseElement();
                builder.OpenElement(104, "p");
                builder.AddAttribute(105, "class", "mb-0");
                builder.AddContent(106, localizer["Account_FinalizeKsefCertificate_ImportantNote_Text"]);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(107, "div");
                builder.AddAttribute(108, "class", "row");
                builder.OpenElement(109, "div");
                builder.AddAttribute(110, "class", "col-md-12 alert alert-warning mt-4");
                builder.OpenElement(111, "h6");
                builder.AddContent(112, localizer["Account_FinalizeKsefCertificate_SecurityWarning"]);
                builder.CloseElement();
                builder.OpenElement(113, "p");
                builder.AddAttribute(114, "class", "mb-0");
                builder.AddContent(115, localizer["Account_FinalizeKsefCertificate_SecurityWarning_Text"]);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();

                builder.CloseElement();
                return;
            }

            // Reached only when loading is finished and enrollment is null; it shows beneath any
            // message StatusMessage is displaying.
            builder.OpenElement(116, "div");
            builder.AddAttribute(117, "class", "alert alert-danger");
            builder.AddMarkupContent(118, "<i class=\"bi bi-exclamation-triangle\"></i> ");
            builder.AddContent(119, localizer["Account_FinalizeKsefCertificate_Error_InvalidEnrollment"]);
            builder.CloseElement();
        }

        /// <summary>
        /// Gives the class-level attribute a fixed InteractiveServer mode.
        /// </summary>
        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
