/*
 * Lets a signed-in user upload a .pfx or .p12 certificate and import it with a name, an optional
 * open password, a PIN, a description and a default flag, all passed to
 * ImportKsefCertificateAction. The uploader's ValueChange event runs OnFileChange, which keeps the
 * file bytes in pfxData. The EditForm's data-annotation validation then hands over to
 * OnValidSubmitAsync, which checks the file and PIN, looks up the current user, imports, resets
 * the form and counts the user's certificates again. The message and error fields carry the
 * outcome to StatusMessage at the top. A parent can start the same path through SubmitFormAsync,
 * which uses the captured editForm reference.
 */
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Web.Locales;
using Infra.Abstractions.Exceptions;
using Infra.Domain.Account;
using Infra.Identity.Components.Account.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Inputs;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Claims;

namespace Jallevio.Web.Components.Account.Components;

/// <summary>
/// Server interactivity lets the uploader events, input bindings and callbacks below reach this
/// component's methods.
/// </summary>
[ImportKsefCertificateForm.InteractiveServerRenderModeAttribute]
public class ImportKsefCertificateForm : ComponentBase
{
    /// <summary>
    /// Filled by the reference capture in BuildRenderTree, so it stays null until the first render;
    /// SubmitFormAsync checks for that.
    /// </summary>
    private EditForm editForm = null!;
    /// <summary>
    /// Shown with the error flag by StatusMessage; both are cleared at the start of each submit.
    /// </summary>
    private string message = "";
    private bool error = false;
    /// <summary>
    /// Set to true just before the import call and reset in the finally block, whatever the
    /// outcome.
    /// </summary>
    private bool isSubmitting = false;
    /// <summary>
    /// True only when the last selection produced at least one byte; it controls the green "file
    /// loaded" alert.
    /// </summary>
    private bool fileUploadedSuccessfully = false;
    /// <summary>
    /// True when the user has no certificates yet; it disables the default checkbox and shows the
    /// first-certificate hint.
    /// </summary>
    private bool setAsDefaultDisabled = false;
    /// <summary>
    /// Raw bytes of the last selected file; null before any selection, at the start of each new
    /// selection and after a successful import.
    /// </summary>
    private byte[]? pfxData = null;
    /// <summary>
    /// Captured by the uploader's reference capture so a successful import can clear the uploader's
    /// file list.
    /// </summary>
    private SfUploader UploadObj = null!;

    [Inject]
    public GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = null!;

    [Inject]
    public AuthenticationStateProvider AuthenticationStateProvider { get; set; } = null!;

    [Inject]
    public ImportKsefCertificateAction ImportCertificate { get; set; } = null!;

    [Inject]
    public GetKsefCertificatesListByApplicationUserIdAction GetKsefCertificatesList { get; set; } = null!;

    [Parameter]
    public EventCallback OnImported { get; set; }

    [Parameter]
    public EventCallback OnCancel { get; set; }

    /// <summary>
    /// Returns null for a missing or unauthenticated principal without calling the lookup action;
    /// otherwise it returns whatever that action resolves for the principal.
    /// </summary>
    private async Task<ApplicationUser?> GetApplicationUser()
    {
        var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var claimsPrincipal = authState.User;
        if (claimsPrincipal == null || claimsPrincipal.Identity == null || claimsPrincipal.Identity.IsAuthenticated == false)
            return null;

        return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(claimsPrincipal);
    }

    /// <summary>
    /// When nobody is signed in the checkbox keeps its defaults; otherwise a user with zero
    /// certificates gets SetAsDefault forced on and the checkbox locked.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Sprawdź czy użytkownik ma już jakieś certyfikaty
        if (await GetApplicationUser() is ApplicationUser user)
        {
            var existingCertificates = await GetKsefCertificatesList.ExecuteAsync(user.Id);
            if (existingCertificates.Count == 0)
            {
                // Jeśli nie ma żadnych certyfikatów, domyślnie zaznacz "ustaw jako domyślny" i zablokuj checkbox
                Input.SetAsDefault = true;
                setAsDefaultDisabled = true;
            }
        }
    }

    /// <summary>
    /// Both values are reset first, so a new selection that yields no file or no bytes never leaves
    /// the bytes of an earlier file in place.
    /// </summary>
    private async Task OnFileChange(UploadChangeEventArgs args)
    {
        fileUploadedSuccessfully = false;
        pfxData = null;

        if (args.Files != null && args.Files.Count > 0)
        {
            // Only the first entry is read; the uploader is configured with AllowMultiple false.
            var file = args.Files[0];
            // The read is capped at 1024 * 1024 = 1,048,576 bytes.
            using var stream = file.File.OpenReadStream(maxAllowedSize: 1024 * 1024);
            using var memoryStream = new MemoryStream();
            await stream.CopyToAsync(memoryStream);
            pfxData = memoryStream.ToArray();
            // An empty file gives a zero-length array, so the success alert stays hidden and
            // submit later reports that a file is required.
            fileUploadedSuccessfully = pfxData.Length > 0;

            // Automatycznie sugeruj nazwę na podstawie nazwy pliku
            if (string.IsNullOrWhiteSpace(Input.CertificateName))
            {
                // For example "company.pfx" becomes "company"; a name the user has already typed
                // is left unchanged.
                Input.CertificateName = Path.GetFileNameWithoutExtension(file.FileInfo.Name);
            }
        }

        // Re-renders so the success alert and the suggested name appear.
        StateHasChanged();
    }

    /// <summary>
    /// Runs only after data-annotation validation passes. It adds checks the annotations cannot
    /// express, such as requiring a file and matching both PINs. Each failed check sets the error
    /// and returns before isSubmitting is set or any action is called.
    /// </summary>
    private async Task OnValidSubmitAsync()
    {
        message = "";
        error = false;

        if (pfxData == null || pfxData.Length == 0)
        {
            error = true;
            message = localizer["Account_KsefCertificates_Error_FileRequired"];
            return;
        }

        // A PIN such as "123" (3 characters) stops here with the too-short message.
        if (Input.Pin.Length < 4)
        {
            error = true;
            message = localizer["Account_KsefCertificates_Error_PinTooShort"];
            return;
        }

        // Plain string comparison, so it is ordinal and case-sensitive: "abcd" and "ABCD" do not
        // match.
        if (Input.Pin != Input.PinConfirm)
        {
            error = true;
            message = localizer["Account_KsefCertificates_Error_PinMismatch"];
            return;
        }

        isSubmitting = true;

        try
        {
            // The user is looked up again at submit; a null result becomes an
            // UnauthorizedAccessException, which the general catch turns into the localized import
            // error.
            var user = await GetApplicationUser();
            if (user == null)
                throw new UnauthorizedAccessException("Użytkownik nie jest zalogowany");

            // A blank or whitespace-only open password is sent as null, and a user with no email
            // is recorded as "SYSTEM" in the last argument.
            await ImportCertificate.ExecuteAsync(
                user.Id,
                Input.CertificateName,
                pfxData,
                string.IsNullOrWhiteSpace(Input.OpenPassword) ? null : Input.OpenPassword,
                Input.Pin,
                Input.Description,
                Input.SetAsDefault,
                user.Email ?? "SYSTEM"
            );

            // Reset formularza
            Input = new InputModel();
            // A new InputModel empties the name, PINs and description and sets SetAsDefault back
            // to false, so the default state is worked out again just below.
            pfxData = null;
            fileUploadedSuccessfully = false;
            // Not awaited; the null-conditional skips the call if the uploader reference was never
            // captured.
            _ = UploadObj?.ClearAllAsync();

            // Zaktualizuj stan setAsDefaultDisabled
            var existingCertificates = await GetKsefCertificatesList.ExecuteAsync(user.Id);
            // After a successful import the list normally holds at least one certificate, so the
            // checkbox is unlocked; only a count of zero forces the default again.
            setAsDefaultDisabled = existingCertificates.Count == 0;
            if (setAsDefaultDisabled)
            {
                Input.SetAsDefault = true;
            }

            error = false;
            // Both fields are set after the reset, so the success text survives into the next
            // render.
            message = localizer["Account_KsefCertificates_Success_Imported"];

            // The parent is told only on success, after the form has been reset and the message
            // set.
            await OnImported.InvokeAsync();
        }
        catch (InfraException ex)
        {
            // Domain errors are shown as code and text, for example "SOME_CODE: text"; this catch
            // comes first so these errors do not fall into the general catch.
            error = true;
            message = ex.ErrorCode + ": " + ex.Message;
        }
        catch (Exception ex)
        {
            error = true;
            // Any other failure shows the localized import error followed by the exception text.
            message = $"{localizer["Account_KsefCertificates_Error_Import"]}: {ex.Message}";
        }
        finally
        {
            isSubmitting = false;
        }
    }

    /// <summary>
    /// Does nothing when the parent has not bound OnCancel.
    /// </summary>
    private async Task HandleCancel()
    {
        if (OnCancel.HasDelegate)
        {
            await OnCancel.InvokeAsync();
        }
    }

    /// <summary>
    /// Public entry for a parent that holds its own submit button. Validate runs the
    /// DataAnnotationsValidator rules on the current EditContext, and only a valid form goes on to
    /// OnValidSubmitAsync; invalid fields appear in the ValidationSummary.
    /// </summary>
    public async Task SubmitFormAsync()
    {
        if (editForm != null && editForm.EditContext != null && editForm.EditContext.Validate())
        {
            await OnValidSubmitAsync();
            // Called from outside the form, so its own message is rendered here.
            StateHasChanged();
        }
    }

    /// <summary>
    /// Sequence numbers are fixed literals, so each frame keeps the same number on every render and
    /// the diff matches frames correctly. The reference capture uses 128, above the 0–127 range
    /// used by the other frames.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<StatusMessage>(0);
        builder.AddComponentParameter(1, "Message", message);
        builder.AddComponentParameter(2, "Error", error);
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "row");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "col-md-12");

        builder.OpenComponent<EditForm>(8);
        // Input is replaced after a successful import, so the EditForm receives a new model and
        // builds a fresh EditContext, which drops the old validation messages.
        builder.AddComponentParameter(9, "Model", Input);
        builder.AddComponentParameter(10, "FormName", "import-certificate");
        builder.AddComponentParameter(11, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnValidSubmitAsync));
        // The EditContext argument is ignored; the content is built from this component's fields
        // each time.
        builder.AddComponentParameter(12, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder => BuildFormContent(formBuilder)));
        builder.AddComponentReferenceCapture(128, value => editForm = (EditForm)value);
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Each input is bound by hand with Value, ValueChanged and ValueExpression. The expression
    /// names the model property, so validation messages and CSS state attach to the right field.
    /// </summary>
    private void BuildFormContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DataAnnotationsValidator>(13);
        builder.CloseComponent();
        builder.AddMarkupContent(14, "\n            ");
        builder.OpenComponent<ValidationSummary>(15);
        builder.AddComponentParameter(16, "class", "text-danger");
        builder.AddComponentParameter(17, "role", "alert");
        builder.CloseComponent();
        builder.AddMarkupContent(18, "\n            ");

        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "row");
        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "col-md-12");

        // Nazwa certyfikatu
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "form-floating mb-3");
        builder.OpenComponent<InputText>(25);
        builder.AddComponentParameter(26, "class", "form-control");
        builder.AddComponentParameter(27, "placeholder", localizer["Account_KsefCertificates_ImportModal_CertificateName"].Value);
        builder.AddComponentParameter(28, "Value", Input.CertificateName);
        builder.AddComponentParameter(29, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Input.CertificateName = value));
        builder.AddComponentParameter(30, "ValueExpression", (Expression<Func<string>>)(() => Input.CertificateName));
        builder.CloseComponent();
        builder.AddMarkupContent(31, "\n                        ");
        builder.OpenElement(32, "label");
        builder.AddAttribute(33, "for", "certificateName");
        builder.AddContent(34, localizer["Account_KsefCertificates_ImportModal_CertificateName"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(35, "\n\n                    ");

        // Plik certyfikatu
        builder.OpenElement(36, "div");
        builder.AddAttribute(37, "class", "mb-3");
        builder.OpenElement(38, "label");
        builder.AddAttribute(39, "class", "form-label");
        builder.AddContent(40, localizer["Account_KsefCertificates_ImportModal_SelectFile"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(41, "\n                        ");
        builder.OpenComponent<SfUploader>(42);
        // With AutoUpload on, ValueChange fires as soon as a file is chosen, so OnFileChange reads
        // it without a separate upload step. AllowedExtensions limits the picker to .pfx and .p12.
        builder.AddComponentParameter(43, "AutoUpload", true);
        builder.AddComponentParameter(44, "AllowMultiple", false);
        builder.AddComponentParameter(45, "AllowedExtensions", ".pfx,.p12");
        builder.AddComponentParameter(46, "ChildContent", (RenderFragment)(eventsBuilder =>
        {
            eventsBuilder.OpenComponent<UploaderEvents>(47);
            // Wires the uploader's value change to OnFileChange, the only place pfxData is filled.
            eventsBuilder.AddComponentParameter(48, "ValueChange", EventCallback.Factory.Create<UploadChangeEventArgs>(this, OnFileChange));
            eventsBuilder.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(49, value => UploadObj = (SfUploader)value);
        builder.CloseComponent();
        // Shown only while the last selection produced bytes; a new selection or a successful
        // import hides it.
        if (fileUploadedSuccessfully)
        {
            builder.AddMarkupContent(50, "<div class=\"alert alert-success py-2 mt-2\"><small><i class=\"bi bi-check-circle\"></i> Plik został pomyślnie załadowany.</small></div>");
        }
        builder.CloseElement();
        builder.AddMarkupContent(51, "\n\n                    ");

        // Hasło do certyfikatu
        builder.OpenElement(52, "div");
        builder.AddAttribute(53, "class", "form-floating mb-3");
        builder.OpenComponent<InputText>(54);
        builder.AddComponentParameter(55, "class", "form-control");
        // The password type masks the entry, and "new-password" asks the browser not to autofill a
        // saved password.
        builder.AddComponentParameter(56, "type", "password");
        builder.AddComponentParameter(57, "placeholder", localizer["Account_KsefCertificates_ImportModal_OpenPassword"].Value);
        builder.AddComponentParameter(58, "autocomplete", "new-password");
        builder.AddComponentParameter(59, "Value", Input.OpenPassword);
        builder.AddComponentParameter(60, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Input.OpenPassword = value));
        // The expression is typed string? because OpenPassword is the nullable, optional field.
        builder.AddComponentParameter(61, "ValueExpression", (Expression<Func<string?>>)(() => Input.OpenPassword));
        builder.CloseComponent();
        builder.AddMarkupContent(62, "\n                        ");
        builder.OpenElement(63, "label");
        builder.AddAttribute(64, "for", "openPassword");
        builder.AddContent(65, localizer["Account_KsefCertificates_ImportModal_OpenPassword"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(66, "\n                        ");
        builder.AddMarkupContent(67, "<small class=\"text-muted\">Jeśli certyfikat jest zabezpieczony hasłem, podaj je tutaj</small>");
        builder.CloseElement();
        builder.AddMarkupContent(68, "\n\n                    ");

        // PIN
        builder.OpenElement(69, "div");
        builder.AddAttribute(70, "class", "form-floating mb-3");
        builder.OpenComponent<InputText>(71);
        builder.AddComponentParameter(72, "class", "form-control");
        builder.AddComponentParameter(73, "type", "password");
        builder.AddComponentParameter(74, "placeholder", localizer["Account_KsefCertificates_ImportModal_NewPin"].Value);
        builder.AddComponentParameter(75, "autocomplete", "new-password");
        builder.AddComponentParameter(76, "Value", Input.Pin);
        builder.AddComponentParameter(77, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Input.Pin = value));
        builder.AddComponentParameter(78, "ValueExpression", (Expression<Func<string>>)(() => Input.Pin));
        builder.CloseComponent();
        builder.AddMarkupContent(79, "\n                        ");
        builder.OpenElement(80, "label");
        builder.AddAttribute(81, "for", "pin");
        builder.AddContent(82, localizer["Account_KsefCertificates_ImportModal_NewPin"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(83, "\n\n                    ");

        // Potwierdzenie PIN
        builder.OpenElement(84, "div");
        builder.AddAttribute(85, "class", "form-floating mb-3");
        builder.OpenComponent<InputText>(86);
        builder.AddComponentParameter(87, "class", "form-control");
        builder.AddComponentParameter(88, "type", "password");
        builder.AddComponentParameter(89, "placeholder", localizer["Account_KsefCertificates_ImportModal_ConfirmPin"].Value);
        builder.AddComponentParameter(90, "autocomplete", "new-password");
        builder.AddComponentParameter(91, "Value", Input.PinConfirm);
        builder.AddComponentParameter(92, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Input.PinConfirm = value));
        builder.AddComponentParameter(93, "ValueExpression", (Expression<Func<string>>)(() => Input.PinConfirm));
        builder.CloseComponent();
        builder.AddMarkupContent(94, "\n                        ");
        builder.OpenElement(95, "label");
        builder.AddAttribute(96, "for", "pinConfirm");
        builder.AddContent(97, localizer["Account_KsefCertificates_ImportModal_ConfirmPin"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(98, "\n\n                    ");

        // Opis
        builder.OpenElement(99, "div");
        builder.AddAttribute(100, "class", "form-floating mb-3");
        builder.OpenComponent<InputTextArea>(101);
        builder.AddComponentParameter(102, "class", "form-control");
        builder.AddComponentParameter(103, "placeholder", localizer["Account_KsefCertificates_Description"].Value);
        builder.AddComponentParameter(104, "style", "height: 100px");
        builder.AddComponentParameter(105, "Value", Input.Description);
        builder.AddComponentParameter(106, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Input.Description = value));
        builder.AddComponentParameter(107, "ValueExpression", (Expression<Func<string?>>)(() => Input.Description));
        builder.CloseComponent();
        builder.AddMarkupContent(108, "\n                        ");
        builder.OpenElement(109, "label");
        builder.AddAttribute(110, "for", "description");
        builder.AddContent(111, localizer["Account_KsefCertificates_Description"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(112, "\n\n                    ");

        // Ustaw jako domyślny
        builder.OpenElement(113, "div");
        builder.AddAttribute(114, "class", "mb-3 form-check");
        builder.OpenComponent<InputCheckbox>(115);
        builder.AddComponentParameter(116, "class", "form-check-input");
        // Locked while setAsDefaultDisabled is true, when SetAsDefault has already been forced on.
        builder.AddComponentParameter(117, "disabled", setAsDefaultDisabled);
        builder.AddComponentParameter(118, "id", "setAsDefaultCheckbox");
        builder.AddComponentParameter(119, "Value", Input.SetAsDefault);
        builder.AddComponentParameter(120, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => Input.SetAsDefault = value));
        builder.AddComponentParameter(121, "ValueExpression", (Expression<Func<bool>>)(() => Input.SetAsDefault));
        builder.CloseComponent();
        builder.AddMarkupContent(122, "\n                        ");
        builder.OpenElement(123, "label");
        builder.AddAttribute(124, "class", "form-check-label");
        builder.AddAttribute(125, "for", "setAsDefaultCheckbox");
        builder.AddContent(126, localizer["Account_KsefCertificates_ImportModal_SetAsDefault"].Value);
        builder.CloseElement();
        // The first-certificate hint appears only together with the locked checkbox.
        if (setAsDefaultDisabled)
        {
            builder.AddMarkupContent(127, "<small class=\"text-muted d-block\">To będzie Twój pierwszy certyfikat, zostanie automatycznie ustawiony jako domyślny</small>");
        }
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Supplies the labels, placeholders and status messages used above.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// Replaced wholesale after each successful import rather than cleared field by field.
    /// </summary>
    private InputModel Input { get; set; } = new InputModel();

    /// <summary>
    /// DataAnnotationsValidator reads these attributes, and the resource names pick localized error
    /// texts and display names. Name and description are capped at 200 and 1000 characters. The PIN
    /// fields need at least 4 characters each, and their equality is checked only in
    /// OnValidSubmitAsync.
    /// </summary>
    private sealed class InputModel
    {
        [Required(ErrorMessageResourceName = nameof(JallevioResource.Account_KsefCertificates_Error_NameRequired), ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = nameof(JallevioResource.Account_KsefCertificates_ImportModal_CertificateName), ResourceType = typeof(JallevioResource))]
        [MaxLength(200)]
        public string CertificateName { get; set; } = "";

        /// <summary>
        /// Carries no validation attributes, so it may be left empty.
        /// </summary>
        [Display(Name = nameof(JallevioResource.Account_KsefCertificates_ImportModal_OpenPassword), ResourceType = typeof(JallevioResource))]
        public string? OpenPassword { get; set; }

        [Required(ErrorMessageResourceName = nameof(JallevioResource.Account_KsefCertificates_Error_PinRequired), ErrorMessageResourceType = typeof(JallevioResource))]
        [MinLength(4, ErrorMessageResourceName = nameof(JallevioResource.Account_KsefCertificates_Error_PinTooShort), ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = nameof(JallevioResource.Account_KsefCertificates_ImportModal_NewPin), ResourceType = typeof(JallevioResource))]
        public string Pin { get; set; } = "";

        /// <summary>
        /// Has the same rules as Pin, so a short confirmation is flagged even when Pin itself is
        /// long enough.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(JallevioResource.Account_KsefCertificates_Error_PinRequired), ErrorMessageResourceType = typeof(JallevioResource))]
        [MinLength(4, ErrorMessageResourceName = nameof(JallevioResource.Account_KsefCertificates_Error_PinTooShort), ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = nameof(JallevioResource.Account_KsefCertificates_ImportModal_ConfirmPin), ResourceType = typeof(JallevioResource))]
        public string PinConfirm { get; set; } = "";

        [MaxLength(1000)]
        [Display(Name = nameof(JallevioResource.Account_KsefCertificates_Description), ResourceType = typeof(JallevioResource))]
        public string? Description { get; set; }

        /// <summary>
        /// False by default; it is set to true only when the user has no certificates or ticks the
        /// box.
        /// </summary>
        public bool SetAsDefault { get; set; }
    }

    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        /// <summary>
        /// Returns the server interactive mode used through the class-level attribute.
        /// </summary>
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
