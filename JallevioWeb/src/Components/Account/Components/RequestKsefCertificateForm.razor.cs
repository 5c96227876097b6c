/*
 * A three-step wizard that requests a KSeF certificate for the signed-in user, with its markup
 * built by hand in BuildRenderTree. Step 1 shows a login control. After the first render with a
 * valid token, or after a successful login, CheckContextAsync fetches enrollment data and moves to
 * step 2 only when no organization identifier comes back. Step 2 collects the certificate name,
 * type, PIN, description and default flag in an EditForm over certificateRequest, and OnFormSubmit
 * moves on to step 3. Step 3 shows a summary, and SubmitEnrollment generates a CSR and key, sends
 * the enrollment, encrypts the key with the PIN and stores a KsefCertificate record. currentStep
 * chooses what is drawn, while error and message feed the StatusMessage shown above every step.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Localization;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Services;
using Jallevio.Domain.KsefCertificate;
using Jallevio.Infrastructure.KSeF.Services;
using Jallevio.Web.Services;
using Jallevio.Web.Locales;
using Jallevio.Web.Validation;
using Infra.Domain.Account;
using Infra.Identity.Components.Account.Shared;
using KSeF.Client.Api.Builders.Certificates;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Certificates;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Text;

namespace Jallevio.Web.Components.Account.Components;

/// <summary>
/// Uses the nested attribute below, so the component runs in interactive server mode and its event
/// handlers execute on the server.
/// </summary>
[RequestKsefCertificateForm.InteractiveServerRenderMode]
public class RequestKsefCertificateForm : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;
    
    [Inject]
    private NavigationManager NavigationManager { get; set; } = null!;
    
    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = null!;
    
    [Inject]
    private CompanyService CompanyService { get; set; } = null!;
    
    [Inject]
    private IKSeFClient KSeFClient { get; set; } = null!;

    [Inject]
    private ICryptographyService CryptographyService { get; set; } = null!;
    
    [Inject]
    private CreateKsefCertificateAction CreateKsefCertificate { get; set; } = null!;
    
    [Inject]
    private CertificateEncryptionService CertificateEncryption { get; set; } = null!;
    
    [Inject]
    private HasDefaultCertificateByApplicationUserIdAction HasDefaultCertificate { get; set; } = null!;
    
    /// <summary>
    /// Valid values are 1 to 3, and BuildRenderTree uses them to pick the login, details or summary
    /// step. Any other value renders only the status message.
    /// </summary>
    private int currentStep = 1;
    /// <summary>
    /// Starts as null and is passed straight to StatusMessage. SubmitEnrollment resets it to null
    /// before each attempt.
    /// </summary>
    private string message = null!;
    private bool error = false;
    private bool isLoadingPersonalData = false;
    private bool isSubmitting = false;
    /// <summary>
    /// Stays null until CheckContextAsync succeeds. SubmitEnrollment passes it to CSR generation
    /// with the null-forgiving operator, and step 2's Next button is disabled while it is null.
    /// </summary>
    private CertificateEnrollmentsInfoResponse? enrollmentData;
    private KsefLoginControl? loginControl;
    /// <summary>
    /// Set together with IsDefault when the user has no default certificate yet, so that
    /// certificate must become the default.
    /// </summary>
    private bool isDefaultCheckboxDisabled = false;
    
    /// <summary>
    /// One model instance is kept across all steps, so values typed in step 2 survive going Back
    /// and are what step 3 and the save read.
    /// </summary>
    private CertificateRequestModel certificateRequest = new();
    
    /// <summary>
    /// Digits-first form of the company's VAT id, handed to the login control as its Nip parameter.
    /// </summary>
    private string nip = string.Empty;
    
    /// <summary>
    /// Form model validated by DataAnnotationsValidator when the EditForm submits. Only properties
    /// with attributes are checked.
    /// </summary>
    private class CertificateRequestModel
    {
        /// <summary>
        /// Has no validation attributes, so it may stay null. The summary shows it only when it is
        /// non-empty.
        /// </summary>
        public string Description { get; set; } = null!;
        public bool IsDefault { get; set; }
        public DateTimeOffset? ValidFrom { get; set; }
        
        /// <summary>
        /// The PIN must be at least 4 characters. SaveEnrollmentToDatabase uses it to encrypt the
        /// generated private key.
        /// </summary>
        [Required(ErrorMessageResourceName = "Account_FinalizeKsefCertificate_Error_PinRequired",
            ErrorMessageResourceType = typeof(JallevioResource))]
        [MinLength(4, ErrorMessageResourceName = "Account_FinalizeKsefCertificate_Error_PinTooShort",
            ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = "Account_FinalizeKsefCertificate_Pin", ResourceType = typeof(JallevioResource))]
        public string PIN { get; set; } = "";

        /// <summary>
        /// Must equal PIN character for character. A mismatch blocks OnValidSubmit, so step 3 is
        /// never reached.
        /// </summary>
        [Required(ErrorMessageResourceName = "Account_FinalizeKsefCertificate_Error_PinRequired",
            ErrorMessageResourceType = typeof(JallevioResource))]
        [Compare(nameof(PIN), ErrorMessageResourceName = "Account_FinalizeKsefCertificate_Error_PinMismatch",
            ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = "Account_FinalizeKsefCertificate_ConfirmPin", ResourceType = typeof(JallevioResource))]
        public string ConfirmPIN { get; set; } = "";
        
        /// <summary>
        /// Limited to 200 characters. The value is sent in the enrollment request and also stored
        /// on the record.
        /// </summary>
        [Required(ErrorMessageResourceName = "Account_RequestKsefCertificate_Error_NameRequired", ErrorMessageResourceType = typeof(JallevioResource))]
        [MaxLength(200, ErrorMessageResourceName = "Account_RequestKsefCertificate_Error_NameTooLong", ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = "Account_RequestKsefCertificate_CertificateName", ResourceType = typeof(JallevioResource))]
        public string CertificateName { get; set; } = "";
        
        /// <summary>
        /// The select sets this to an empty string, "Authentication" or "Offline". Required rejects
        /// the empty placeholder option.
        /// </summary>
        [Required(ErrorMessageResourceName = "Account_RequestKsefCertificate_Error_TypeRequired", ErrorMessageResourceType = typeof(JallevioResource))]
        [CertificateTypeValidation(ErrorMessageResourceName = "Account_RequestKsefCertificate_Error_TypeInvalid", ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = "Account_RequestKsefCertificate_CertificateType", ResourceType = typeof(JallevioResource))]
        public string CertificateType { get; set; } = "";
    }

    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        /// <summary>
        /// Returning InteractiveServer makes clicks and input changes run over the server
        /// connection instead of rendering static HTML.
        /// </summary>
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }

    /// <summary>
    /// All setup runs once, on the first render, because it needs injected services and awaits
    /// remote calls. Later renders only rebuild markup.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
        if (firstRender)
        {
            // With no current company, nip stays an empty string.
            if (CompanyService.CurrentCompany != null)
            {
                // Strips leading non-digit characters only. For example, "PL-123-45" loses 'P',
                // 'L' and '-' and stops at '1', giving "123-45". An id with no digits becomes "".
                var nipString = CompanyService.CurrentCompany?.VatIdNumber ?? string.Empty;
                while (nipString.Length > 0 && !char.IsAsciiDigit(nipString[0]))
                {
                    nipString = nipString.Substring(1);
                }
                nip = nipString;
            }

            //Check and set default
            var user = await AuthorizationService.GetApplicationUserAsync();
            // When no user is found, the default flag is left unchanged and the checkbox stays
            // editable.
            if (user is not null)
            {
                var hasDefaultCertificate = await HasDefaultCertificate.ExecuteAsync(user.Id);
                if (!hasDefaultCertificate)
                {
                    // Forcing IsDefault and disabling the checkbox makes the user's first
                    // certificate the default one.
                    certificateRequest.IsDefault = true;
                    isDefaultCheckboxDisabled = true;
                }
            }

            //Check if KSeF context is valid
            var hasValidToken = await AuthorizationService.HasValidKsefAccessTokenAsync();
            
            // Without a valid token the wizard stays on the login step. Otherwise it skips login
            // and checks the context at once. CheckContextAsync calls StateHasChanged itself,
            // because a change made in OnAfterRenderAsync does not trigger a render on its own.
            if (!hasValidToken)
            {
                // Show login form
                currentStep = 1;
            }
            else
            {
                // Check enrollment context
                await CheckContextAsync();
            }
        }
    }

    /// <summary>
    /// Reads the enrollment data for the current access token and decides between step 1 and step
    /// 2. Each outcome also sets error and message for StatusMessage. It is awaited from
    /// OnAfterRenderAsync but started without awaiting from OnLoginSuccess, so it must refresh the
    /// UI itself.
    /// </summary>
    private async Task CheckContextAsync()
    {
        try
        {
            // Check enrollment context by fetching certificate data
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
            enrollmentData = await KSeFClient.GetCertificateEnrollmentDataAsync(accessToken);

            // A response that carries an organization identifier is treated as a company context
            // and is rejected. Certificate enrollment here needs a personal context.
            if (enrollmentData?.OrganizationIdentifier != null)
            {
                // If organization identifier is present, it means company context (InternalIdentifier) was requested
                // We require personal identifier (NaturalPerson) for certificate enrollment
                error = true;
                message = localizer["Account_RequestKsefCertificate_Error_CompanyContext"];
                currentStep = 1; // Stay on login step
                return;
            }

            // Context valid, proceed to step 2
            currentStep = 2;
        }
        catch (Exception ex)
        {
            error = true;
            // The raw exception text, for example from a token or HTTP failure, becomes the status
            // message.
            message = ex.Message;
            // Return to login step
            currentStep = 1; 
        }
        finally
        {
            // The finally block runs on every path: success, company-context rejection and
            // exception. It clears the loading flag and requests a render so the new step or error
            // appears.
            isLoadingPersonalData = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Callback from KsefLoginControl. It sets the loading flag, renders, then starts
    /// CheckContextAsync without awaiting it, so the handler returns before the context check
    /// finishes.
    /// </summary>
    private void OnLoginSuccess()
    {
        // Login successful, proceed to check context
        isLoadingPersonalData = true;
        StateHasChanged();
        
        // Fire and forget context check (will update UI when ready)
        CheckContextAsync();
    }

    /// <summary>
    /// Only records the message. The step stays unchanged, so the login control remains visible for
    /// another try.
    /// </summary>
    private void OnLoginError(string errorMessage)
    {
        error = true;
        message = errorMessage;
    }

    /// <summary>
    /// Clears any status text before leaving for the certificate list.
    /// </summary>
    private void OnLoginCancelled()
    {
        // Navigate back to list
        error = false;
        message = "";
        NavigationManager.NavigateTo("account/ksef-certificates");
    }

    /// <summary>
    /// Never goes below step 1. Going back from step 2 shows the login control again, while
    /// certificateRequest keeps the entered values.
    /// </summary>
    private void PreviousStep()
    {
        if (currentStep > 1)
            currentStep--;
    }

    /// <summary>
    /// Reached only through OnValidSubmit, so the data annotations have already passed. It also
    /// checks name and type for blank text, and either failure keeps the wizard on step 2 with a
    /// localized message.
    /// </summary>
    private async Task OnFormSubmit()
    {
        await Task.CompletedTask;
        if (currentStep == 2)
        {
            // Validate step 2 and proceed to step 3
            if (string.IsNullOrWhiteSpace(certificateRequest.CertificateName))
            {
                error = true;
                message = localizer["Account_RequestKsefCertificate_Error_NameRequired"];
                return;
            }

            if (string.IsNullOrWhiteSpace(certificateRequest.CertificateType))
            {
                error = true;
                message = localizer["Account_RequestKsefCertificate_Error_TypeRequired"];
                return;
            }

            currentStep = 3;
        }
    }

    /// <summary>
    /// Sets isSubmitting first so the summary swaps to a spinner on the next render. Any failure in
    /// CSR generation, sending or saving ends in the catch block, and the wizard stays on step 3.
    /// </summary>
    private async Task SubmitEnrollment()
    {
        isSubmitting = true;
        error = false;
        message = null!;

        // The CSR is built from the subject data fetched in CheckContextAsync, and the returned
        // key is kept for encryption. The type maps case-insensitively: "Offline" becomes
        // "OFFLINE" and yields CertificateType.Offline, while any other value yields
        // Authentication. ValidFrom is the current UTC time.
        try
        {
            // Generate CSR with RSA key pair using KSeF SDK
            var (csr, key) = CryptographyService.GenerateCsrWithRsa(enrollmentData!);

            // Build the enrollment request
            var enrollmentRequest = SendCertificateEnrollmentRequestBuilder
                .Create()
                .WithCertificateName(certificateRequest.CertificateName)
                .WithCertificateType(certificateRequest.CertificateType.ToUpper() == "OFFLINE" 
                    ? CertificateType.Offline 
                    : CertificateType.Authentication)
                .WithCsr(csr)
                .WithValidFrom(DateTimeOffset.UtcNow)
                .Build();

            // Send enrollment request
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
            // The request is sent before anything is stored. If saving then fails, the enrollment
            // has already been sent and the user sees the save error.
            var response = await KSeFClient.SendCertificateEnrollmentAsync(enrollmentRequest, accessToken);

            // Save enrollment to database
            await SaveEnrollmentToDatabase(response, key, certificateRequest.PIN);

            // Success
            NavigationManager.NavigateTo($"account/ksef-certificates?Message={Uri.EscapeDataString(localizer["Account_RequestKsefCertificate_Success_Message"])}");
        }
        catch (Exception ex)
        {
            // The message shows both in the top StatusMessage and in the red alert inside the
            // summary card.
            error = true;
            message = ex.Message;
        }
        finally
        {
            // Runs after success too. By then navigation has already been requested, so the
            // re-render mostly matters on failure, where it restores the submit button.
            isSubmitting = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Encrypts the private key with the user's PIN and stores it together with the enrollment
    /// reference number. Any exception is written to the console and rethrown, so SubmitEnrollment
    /// can show it.
    /// </summary>
    private async Task SaveEnrollmentToDatabase(CertificateEnrollmentResponse response, string key, string pin)
    {
        try 
        {            
            // Get current user ID
            var currentUser = await AuthorizationService.GetApplicationUserAsync();
            // Thrown inside this try block, so it is logged by the catch below and then reaches
            // SubmitEnrollment.
            if (currentUser is null)
            {
                throw new InvalidOperationException("User not authenticated");
            }
            var applicationUserId = currentUser.Id;
            // ProfileName falls back to "SYSTEM" and fills the audit fields CreatedBy and
            // ModifiedBy.
            var applicationUserName = currentUser.ProfileName ?? "SYSTEM";

            // Convert key string to byte array
            var keyBytes = Encoding.UTF8.GetBytes(key);
            
            
            // Encrypt the key using PIN
            var encryptedKeyBytes = await CertificateEncryption.EncryptCertificateAsync(keyBytes, pin);

            // CertificateType is stored as the raw select text such as "Offline", not the mapped
            // enum. Status code and encryption version are fixed values, and each timestamp comes
            // from its own UtcNow call.
            var ksefCertificate = new KsefCertificate
            {
                ApplicationUserId = applicationUserId,
                CertificateName = certificateRequest.CertificateName,
                CertificateType = certificateRequest.CertificateType,
                EnrollmentReferenceNumber = response.ReferenceNumber,
                EnrollmentRequestDate = DateTime.UtcNow,
                EnrollmentStatusCode = 100,
                IsDefault = certificateRequest.IsDefault,
                Description = certificateRequest.Description,
                EncryptedCertificateBlob = encryptedKeyBytes,
                EncryptionVersion = 1,
                CreatedAt = DateTime.UtcNow,
                CreatedBy = applicationUserName,
                ModifiedAt = DateTime.UtcNow,
                ModifiedBy = applicationUserName
            };

            await CreateKsefCertificate.ExecuteAsync(ksefCertificate);
        }
        catch (Exception ex)
        {
            // Log exception and rethrow
            Console.WriteLine($"Error saving enrollment to database: {ex.Message}");
            // A bare throw keeps the original exception and stack, so SubmitEnrollment displays
            // the original message.
            throw;
        }
    }
    
    /// <summary>
    /// Used by every Close button. It leaves the wizard without saving anything.
    /// </summary>
    private void Finish()
    {
        NavigationManager.NavigateTo("account/ksef-certificates");
    }

    /// <summary>
    /// StatusMessage comes first on every step. Each step method uses its own range of sequence
    /// numbers (10–40, 100–466, 500–637), and the form body numbers its frames inside its own
    /// fragment. Blazor diffs by these numbers, so they must stay fixed for each source position.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<StatusMessage>(0);
        builder.AddComponentParameter(1, "Message", message);
        builder.AddComponentParameter(2, "Error", error);
        builder.CloseComponent();

        switch (currentStep)
        {
            case 1:
                BuildLoginStep(builder);
                break;
            case 2:
                BuildDetailsStep(builder);
                break;
            case 3:
                BuildSummaryStep(builder);
                break;
        }
    }

    // Step 1: KSeF login
    private void BuildLoginStep(RenderTreeBuilder builder)
    {
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "row mb-4");
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "col-md-6");
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "wizard-step");
        AddStepHeader(builder, 16, "Account_RequestKsefCertificate_Step1_Title", "Account_RequestKsefCertificate_Step1_Description");

        // The login control reports success, error and cancel back to this component through
        // EventCallbacks, and it receives the cleaned nip.
        builder.OpenComponent<KsefLoginControl>(30);
        builder.AddComponentParameter(31, "ShowCancelButton", false);
        builder.AddComponentParameter(32, "OnAuthenticated", EventCallback.Factory.Create(this, OnLoginSuccess));
        builder.AddComponentParameter(33, "OnError", EventCallback.Factory.Create<string>(this, OnLoginError));
        builder.AddComponentParameter(34, "OnCancelled", EventCallback.Factory.Create(this, OnLoginCancelled));
        builder.AddComponentParameter(35, "Nip", nip);
        // The reference is assigned again on each render of step 1.
        builder.AddComponentReferenceCapture(36, value => loginControl = (KsefLoginControl)value);
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
        // Sequence 40 to 47 are taken by AddCloseButton, which needs eight consecutive numbers.
        AddCloseButton(builder, 40, "col-md-3 d-flex align-items-start");
        builder.CloseElement();
    }

    // Step 2: personal data and certificate details
    private void BuildDetailsStep(RenderTreeBuilder builder)
    {
        builder.OpenElement(100, "div");
        builder.AddAttribute(101, "class", "row mb-4");
        builder.OpenElement(102, "div");
        builder.AddAttribute(103, "class", "col-md-6");
        builder.OpenElement(104, "div");
        builder.AddAttribute(105, "class", "wizard-step");
        AddStepHeader(builder, 106, "Account_RequestKsefCertificate_Step2_Title", "Account_RequestKsefCertificate_Step2_Description");

        // While this flag is set, a spinner replaces the personal data card and the form.
        if (isLoadingPersonalData)
        {
            AddSpinner(builder, 115, "Common_Loading", "Account_RequestKsefCertificate_LoadingPersonalData");
        }
        else
        {
            builder.OpenElement(130, "div");
            builder.AddAttribute(131, "class", "card mb-3");
            builder.OpenElement(132, "div");
            builder.AddAttribute(133, "class", "card-header");
            AddText(builder, 134, "h5", null, L("Account_RequestKsefCertificate_PersonalData"));
            builder.CloseElement();

            builder.OpenElement(140, "div");
            builder.AddAttribute(141, "class", "card-body");
            // Without enrollment data, a warning is shown instead of the personal data list. The
            // Next button below is disabled in that case too.
            if (enrollmentData != null)
            {
                builder.OpenElement(142, "dl");
                builder.AddAttribute(143, "class", "row");
                // Common name and country are always listed. Given name, surname and organization
                // appear only when non-empty, each using six sequence numbers, for example 170 to
                // 175.
                AddDefinition(builder, 150, "Account_RequestKsefCertificate_CommonName", enrollmentData.CommonName);
                AddDefinition(builder, 160, "Account_RequestKsefCertificate_CountryName", enrollmentData.CountryName);
                if (!string.IsNullOrEmpty(enrollmentData.GivenName))
                {
                    AddDefinition(builder, 170, "Account_RequestKsefCertificate_GivenName", enrollmentData.GivenName);
                }
                if (!string.IsNullOrEmpty(enrollmentData.Surname))
                {
                    AddDefinition(builder, 180, "Account_RequestKsefCertificate_Surname", enrollmentData.Surname);
                }
                if (!string.IsNullOrEmpty(enrollmentData.OrganizationName))
                {
                    AddDefinition(builder, 190, "Account_RequestKsefCertificate_OrganizationName", enrollmentData.OrganizationName);
                }
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(200, "div");
                builder.AddAttribute(201, "class", "alert alert-warning");
                builder.AddMarkupContent(202, "<i class=\"bi bi-exclamation-triangle\"></i> ");
                builder.AddContent(203, L("Account_RequestKsefCertificate_Error_NoPersonalData"));
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();

            // OnValidSubmit fires only after DataAnnotationsValidator passes, so invalid input
            // never reaches OnFormSubmit.
            builder.OpenComponent<EditForm>(210);
            builder.AddComponentParameter(211, "Model", certificateRequest);
            builder.AddComponentParameter(212, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnFormSubmit));
            // The EditContext argument is not used. The fragment always calls BuildRequestForm
            // with the form's own builder.
            builder.AddComponentParameter(213, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder => BuildRequestForm(formBuilder)));
            builder.CloseComponent();
        }

        builder.CloseElement();
        builder.CloseElement();

        // The right column holds the Close button and a security warning about the PIN.
        builder.OpenElement(220, "div");
        builder.AddAttribute(221, "class", "col-md-6");
        builder.OpenElement(222, "div");
        builder.AddAttribute(223, "class", "row");
        AddCloseButton(builder, 224, "col-md-6 d-flex align-items-start");
        builder.CloseElement();

        builder.OpenElement(240, "div");
        builder.AddAttribute(241, "class", "row");
        builder.OpenElement(242, "div");
        builder.AddAttribute(243, "class", "col-md-12 alert alert-warning mt-4");
        AddText(builder, 244, "h6", null, L("Account_FinalizeKsefCertificate_SecurityWarning"));
        AddText(builder, 247, "p", "mb-0", L("Account_FinalizeKsefCertificate_SecurityWarning_Text"));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// DataAnnotationsValidator must sit inside the EditForm so the model's attributes are checked
    /// on submit and shown by the ValidationMessage components.
    /// </summary>
    private void BuildRequestForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DataAnnotationsValidator>(300);
        builder.CloseComponent();

        // Default certificate
        builder.OpenElement(301, "div");
        builder.AddAttribute(302, "class", "row");
        builder.OpenElement(303, "div");
        builder.AddAttribute(304, "class", "col-md-6");
        builder.OpenElement(305, "div");
        builder.AddAttribute(306, "class", "mb-3");
        builder.OpenElement(307, "div");
        builder.AddAttribute(308, "class", "form-check");
        builder.OpenComponent<InputCheckbox>(310);
        builder.AddComponentParameter(311, "class", "form-check-input");
        // Passed through as an HTML attribute. It is true only when the user has no default
        // certificate yet.
        builder.AddComponentParameter(312, "disabled", isDefaultCheckboxDisabled);
        builder.AddComponentParameter(313, "Value", certificateRequest.IsDefault);
        // Value, ValueChanged and ValueExpression together are the hand-written form of two-way
        // binding. ValueExpression tells the EditContext which field is being validated.
        builder.AddComponentParameter(314, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => certificateRequest.IsDefault = value));
        builder.AddComponentParameter(315, "ValueExpression", (Expression<Func<bool>>)(() => certificateRequest.IsDefault));
        builder.CloseComponent();
        AddText(builder, 316, "label", "form-check-label", L("Account_RequestKsefCertificate_SetAsDefault"));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Certificate name
        builder.OpenElement(320, "div");
        builder.AddAttribute(321, "class", "row");
        builder.OpenElement(322, "div");
        builder.AddAttribute(323, "class", "col-md-12");
        builder.OpenElement(324, "div");
        builder.AddAttribute(325, "class", "mb-3");
        builder.OpenElement(326, "label");
        builder.AddAttribute(327, "class", "form-label");
        builder.AddContent(328, L("Account_RequestKsefCertificate_CertificateName"));
        builder.AddContent(329, " *");
        builder.CloseElement();
        // A null type leaves the InputText as a normal text box.
        AddInputText(builder, 330, null, certificateRequest.CertificateName,
            value => certificateRequest.CertificateName = value, () => certificateRequest.CertificateName);
        AddValidationMessage(builder, 336, () => certificateRequest.CertificateName);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // PIN and confirmation
        builder.OpenElement(340, "div");
        builder.AddAttribute(341, "class", "row");
        builder.OpenElement(342, "div");
        builder.AddAttribute(343, "class", "col-md-6 mb-3");
        AddText(builder, 344, "label", "form-label", L("Account_FinalizeKsefCertificate_Pin"));
        // The password type hides the PIN as it is typed. The value is still bound in plain text
        // to the model.
        AddInputText(builder, 347, "password", certificateRequest.PIN,
            value => certificateRequest.PIN = value, () => certificateRequest.PIN);
        AddText(builder, 353, "div", "form-text", L("Account_FinalizeKsefCertificate_PinRequirements"));
        AddValidationMessage(builder, 356, () => certificateRequest.PIN);
        builder.CloseElement();

        builder.OpenElement(360, "div");
        builder.AddAttribute(361, "class", "col-md-6 mb-3");
        AddText(builder, 362, "label", "form-label", L("Account_FinalizeKsefCertificate_ConfirmPin"));
        AddInputText(builder, 365, "password", certificateRequest.ConfirmPIN,
            value => certificateRequest.ConfirmPIN = value, () => certificateRequest.ConfirmPIN);
        AddValidationMessage(builder, 371, () => certificateRequest.ConfirmPIN);
        builder.CloseElement();
        builder.CloseElement();

        // Description
        builder.OpenElement(380, "div");
        builder.AddAttribute(381, "class", "mb-3");
        AddText(builder, 382, "label", "form-label", L("Account_RequestKsefCertificate_Description"));
        // The description textarea is bound the same way as the other inputs, with no validation
        // rules behind it.
        builder.OpenComponent<InputTextArea>(390);
        builder.AddComponentParameter(391, "class", "form-control");
        builder.AddComponentParameter(392, "rows", "3");
        builder.AddComponentParameter(393, "Value", certificateRequest.Description);
        builder.AddComponentParameter(394, "ValueChanged", EventCallback.Factory.Create<string>(this, value => certificateRequest.Description = value));
        builder.AddComponentParameter(395, "ValueExpression", (Expression<Func<string>>)(() => certificateRequest.Description));
        builder.CloseComponent();
        AddValidationMessage(builder, 396, () => certificateRequest.Description);
        builder.CloseElement();

        // Certificate type
        builder.OpenElement(400, "div");
        builder.AddAttribute(401, "class", "mb-3");
        builder.OpenElement(402, "label");
        builder.AddAttribute(403, "class", "form-label");
        builder.AddContent(404, L("Account_RequestKsefCertificate_CertificateType"));
        builder.AddContent(405, " *");
        builder.CloseElement();
        // The options are the empty placeholder, Authentication and Offline. Their values must
        // match what SubmitEnrollment and the summary compare against.
        builder.OpenComponent<InputSelect<string>>(410);
        builder.AddComponentParameter(411, "class", "form-select");
        builder.AddComponentParameter(412, "Value", certificateRequest.CertificateType);
        builder.AddComponentParameter(413, "ValueChanged", EventCallback.Factory.Create<string>(this, value => certificateRequest.CertificateType = value));
        builder.AddComponentParameter(414, "ValueExpression", (Expression<Func<string>>)(() => certificateRequest.CertificateType));
        builder.AddComponentParameter(415, "ChildContent", (RenderFragment)(optionsBuilder =>
        {
            optionsBuilder.OpenElement(460, "option");
            // Gives the placeholder an empty value, so choosing it leaves CertificateType empty
            // and Required fails.
            optionsBuilder.AddAttribute(461, "value");
            optionsBuilder.AddContent(462, L("Common_Select"));
            optionsBuilder.CloseElement();
            optionsBuilder.OpenElement(463, "option");
            optionsBuilder.AddAttribute(464, "value", "Authentication");
            optionsBuilder.AddContent(465, L("Account_KsefCertificates_Type_Authentication"));
            optionsBuilder.CloseElement();
            // Raw markup with literal text, unlike the localized Authentication label above.
            optionsBuilder.AddMarkupContent(466, "<option value=\"Offline\">Offline</option>");
        }));
        builder.CloseComponent();
        AddValidationMessage(builder, 420, () => certificateRequest.CertificateType);
        builder.CloseElement();

        // Navigation
        builder.OpenElement(430, "div");
        builder.AddAttribute(431, "class", "row");
        builder.OpenElement(432, "div");
        builder.AddAttribute(433, "class", "wizard-navigation");
        AddBackButton(builder, 434);
        builder.OpenElement(450, "div");
        builder.AddAttribute(451, "class", "ms-2 col-md-6");
        builder.OpenElement(452, "button");
        builder.AddAttribute(453, "type", "submit");
        builder.AddAttribute(454, "class", "w-100 btn btn-primary");
        // Disabled until enrollment data exists, since the CSR in step 3 is generated from it.
        builder.AddAttribute(455, "disabled", enrollmentData == null);
        builder.AddContent(456, L("Common_Next"));
        builder.AddMarkupContent(457, " <i class=\"bi bi-arrow-right\"></i>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    // Step 3: summary and submission
    private void BuildSummaryStep(RenderTreeBuilder builder)
    {
        // Shows everything that will be sent and the submit button. While submitting, a spinner
        // replaces the card and the buttons.
        builder.OpenElement(500, "div");
        builder.AddAttribute(501, "class", "row mb-4");
        builder.OpenElement(502, "div");
        builder.AddAttribute(503, "class", "col-md-6");
        builder.OpenElement(504, "div");
        builder.AddAttribute(505, "class", "wizard-step");
        AddStepHeader(builder, 506, "Account_RequestKsefCertificate_Step3_Title", "Account_RequestKsefCertificate_Step3_Description");

        if (isSubmitting)
        {
            AddSpinner(builder, 515, "Common_Processing", "Account_RequestKsefCertificate_Submitting");
        }
        else
        {
            builder.OpenElement(530, "div");
            builder.AddAttribute(531, "class", "card mb-3");
            builder.OpenElement(532, "div");
            builder.AddAttribute(533, "class", "card-header");
            AddText(builder, 534, "h5", null, L("Account_RequestKsefCertificate_Summary"));
            builder.CloseElement();

            builder.OpenElement(540, "div");
            builder.AddAttribute(541, "class", "card-body");
            builder.OpenElement(542, "dl");
            builder.AddAttribute(543, "class", "row");
            AddDefinition(builder, 544, "Account_RequestKsefCertificate_CertificateName", certificateRequest.CertificateName);
            // An exact "Authentication" shows the authentication label, and any other value shows
            // the offline label. For the two option values this matches the mapping in
            // SubmitEnrollment.
            AddDefinition(builder, 550, "Account_RequestKsefCertificate_CertificateType",
                certificateRequest.CertificateType == "Authentication"
                    ? L("Account_KsefCertificates_Type_Authentication")
                    : L("Account_KsefCertificates_Type_Offline"));
            AddDefinition(builder, 556, "Account_RequestKsefCertificate_SetAsDefault",
                certificateRequest.IsDefault ? L("Common_Yes") : L("Common_No"));
            if (!string.IsNullOrEmpty(certificateRequest.Description))
            {
                AddDefinition(builder, 562, "Account_RequestKsefCertificate_Description", certificateRequest.Description);
            }
            if (enrollmentData != null)
            {
                AddDefinition(builder, 568, "Account_RequestKsefCertificate_CommonName", enrollmentData.CommonName);
                AddDefinition(builder, 574, "Account_RequestKsefCertificate_CountryName", enrollmentData.CountryName);
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Repeats the current error next to the submit button, since failures from
            // SubmitEnrollment keep the wizard on this step.
            if (error)
            {
                builder.OpenElement(580, "div");
                builder.AddAttribute(581, "class", "alert alert-danger");
                builder.AddMarkupContent(582, "<i class=\"bi bi-exclamation-triangle\"></i> ");
                builder.AddContent(583, message);
                builder.CloseElement();
            }

            builder.OpenElement(590, "div");
            builder.AddAttribute(591, "class", "row");
            builder.OpenElement(592, "div");
            builder.AddAttribute(593, "class", "wizard-navigation");
            AddBackButton(builder, 594);
            builder.OpenElement(610, "div");
            builder.AddAttribute(611, "class", "ms-2 col-md-6");
            builder.OpenElement(612, "button");
            builder.AddAttribute(613, "type", "button");
            builder.AddAttribute(614, "class", "w-100 btn btn-success");
            // The button calls SubmitEnrollment and is disabled while isSubmitting is set, to
            // block a second enrollment.
            builder.AddAttribute(615, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SubmitEnrollment));
            builder.AddAttribute(616, "disabled", isSubmitting);
            if (isSubmitting)
            {
                builder.AddMarkupContent(617, "<span class=\"spinner-border spinner-border-sm me-2\" role=\"status\"></span>");
            }
            builder.AddMarkupContent(618, "<i class=\"bi bi-send me-2\"></i>");
            builder.AddContent(619, L("Account_RequestKsefCertificate_Submit"));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
        AddCloseButton(builder, 630, "col-md-3 d-flex align-items-start");
        builder.CloseElement();
    }

    /// <summary>
    /// Uses the localizer indexer and its implicit conversion to string. When a key is missing, the
    /// localizer returns the key itself.
    /// </summary>
    private string L(string key) => localizer[key];

    /// <summary>
    /// Takes three sequence numbers: the element, an optional class and the content. Callers
    /// therefore advance by 3, for example the header at 16 and the description at 19. A null class
    /// is skipped, and null text renders no content.
    /// </summary>
    private static void AddText(RenderTreeBuilder builder, int sequence, string element, string? cssClass, string? text)
    {
        builder.OpenElement(sequence, element);
        if (cssClass is not null)
        {
            builder.AddAttribute(sequence + 1, "class", cssClass);
        }
        builder.AddContent(sequence + 2, text);
        builder.CloseElement();
    }

    /// <summary>
    /// Renders a title and a muted description using six sequence numbers from the given start.
    /// </summary>
    private void AddStepHeader(RenderTreeBuilder builder, int sequence, string titleKey, string descriptionKey)
    {
        AddText(builder, sequence, "h4", null, L(titleKey));
        AddText(builder, sequence + 3, "p", "text-muted", L(descriptionKey));
    }

    /// <summary>
    /// Writes one dt and dd pair of a definition list using six sequence numbers. The label is
    /// localized, while the value is shown as given and may be null.
    /// </summary>
    private void AddDefinition(RenderTreeBuilder builder, int sequence, string labelKey, string? value)
    {
        AddText(builder, sequence, "dt", "col-sm-4", L(labelKey));
        AddText(builder, sequence + 3, "dd", "col-sm-8", value);
    }

    /// <summary>
    /// Uses sequence to sequence+10, so the next free number is 11 higher. For example, 115 used in
    /// step 2 ends at 125, and the card starts at 130.
    /// </summary>
    private void AddSpinner(RenderTreeBuilder builder, int sequence, string hiddenTextKey, string textKey)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", "text-center");
        builder.OpenElement(sequence + 2, "div");
        builder.AddAttribute(sequence + 3, "class", "spinner-border");
        builder.AddAttribute(sequence + 4, "role", "status");
        AddText(builder, sequence + 5, "span", "visually-hidden", L(hiddenTextKey));
        builder.CloseElement();
        AddText(builder, sequence + 8, "p", "mt-2", L(textKey));
        builder.CloseElement();
    }

    /// <summary>
    /// Needs eight sequence numbers and wraps the button in a column whose class the caller
    /// chooses.
    /// </summary>
    private void AddCloseButton(RenderTreeBuilder builder, int sequence, string columnClass)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", columnClass);
        builder.OpenElement(sequence + 2, "button");
        builder.AddAttribute(sequence + 3, "type", "button");
        builder.AddAttribute(sequence + 4, "class", "btn btn-secondary w-100");
        builder.AddAttribute(sequence + 5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Finish));
        builder.AddMarkupContent(sequence + 6, "<i class=\"bi bi-x-lg me-2\"></i>");
        builder.AddContent(sequence + 7, L("Common_Close"));
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Needs eight sequence numbers. The button calls PreviousStep, which lowers currentStep by one
    /// but never below 1.
    /// </summary>
    private void AddBackButton(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", "me-2 col-md-6");
        builder.OpenElement(sequence + 2, "button");
        builder.AddAttribute(sequence + 3, "type", "button");
        builder.AddAttribute(sequence + 4, "class", "w-100 btn btn-secondary");
        builder.AddAttribute(sequence + 5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PreviousStep));
        builder.AddMarkupContent(sequence + 6, "<i class=\"bi bi-arrow-left\"></i> ");
        builder.AddContent(sequence + 7, L("Common_Back"));
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Needs six sequence numbers. The setter becomes an EventCallback on this component so changes
    /// trigger a re-render, and valueExpression links the field to validation.
    /// </summary>
    private void AddInputText(RenderTreeBuilder builder, int sequence, string? type, string value,
        Action<string> setValue, Expression<Func<string>> valueExpression)
    {
        builder.OpenComponent<InputText>(sequence);
        if (type is not null)
        {
            builder.AddComponentParameter(sequence + 1, "type", type);
        }
        builder.AddComponentParameter(sequence + 2, "class", "form-control");
        builder.AddComponentParameter(sequence + 3, "Value", value);
        builder.AddComponentParameter(sequence + 4, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        builder.AddComponentParameter(sequence + 5, "ValueExpression", valueExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Needs two sequence numbers. The expression must point at the same model property as the
    /// matching input, or the field's errors are not shown.
    /// </summary>
    private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
    {
        builder.OpenComponent<ValidationMessage<TValue>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }

}
