/*
 * A Blazor page, run in interactive server mode, that lets the signed-in user change the PIN of
 * one of their KSeF certificates, building its markup by hand in BuildRenderTree rather than from
 * Razor markup. OnParametersSetAsync picks up an optional Message query value, resolves the
 * application user and loads the certificate for the route id and that user. The submit handler
 * resolves the user again, checks the certificate and the PIN rules, calls the change action, and
 * on success does a full reload to the return URL with a success message. The fields message,
 * error, isProcessing, Certificate and Input are shared between these handlers and the render
 * methods.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Primitives;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace Jallevio.Web.Components.Account.Pages;

/// <summary>
/// The int constraint means a path whose last segment is not an integer does not match this page.
/// </summary>
[Route("/account/ksef-certificates/change-pin/{CertificateId:int}")]
[ChangePinKsefCertificatePage.ServerRenderModeAttribute]
public class ChangePinKsefCertificatePage : ComponentBase
{

    /// <summary>
    /// Text passed to StatusMessage; it is filled from the query, from load or submit failures, or
    /// cleared at the start of each submit.
    /// </summary>
    private string? message;
    private bool error;
    /// <summary>
    /// While true, the submit button is disabled and shows a spinner; the finally block in
    /// OnValidSubmitAsync resets it.
    /// </summary>
    private bool isProcessing;

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = default!;

    [Inject]
    private GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = default!;

    [Inject]
    private AuthenticationStateProvider AuthenticationStateProvider { get; set; } = default!;

    [Inject]
    private GetKsefCertificateByIdAction GetKsefCertificateById { get; set; } = default!;

    [Inject]
    private ChangePinKsefCertificateAction ChangePinKsefCertificate { get; set; } = default!;

    /// <summary>
    /// Filled from posted form data whose form name matches the FormName "change-pin" given to
    /// EditForm; otherwise it stays the empty instance.
    /// </summary>
    [SupplyParameterFromForm]
    private InputModel Input { get; set; } = new();

    [Parameter]
    public int CertificateId { get; set; }

    /// <summary>
    /// Stays null when the user is not resolved, the lookup returns null or it throws;
    /// RenderContent picks the card-and-form branch or the not-found branch on this.
    /// </summary>
    private Jallevio.Domain.KsefCertificate.KsefCertificate? Certificate { get; set; }

    // ───────────────────────────────────────────────────────────────
    //  DEFINICJA OBIEKTU FORMULARZA (Z WALIDACJĄ)
    // ───────────────────────────────────────────────────────────────
    private sealed class InputModel
    {
        /// <summary>
        /// Error messages and display names come from resource keys; DataAnnotationsValidator in
        /// RenderFormFields enforces these rules before OnValidSubmit fires.
        /// </summary>
        [Required(ErrorMessageResourceName = "Account_KsefCertificates_ChangePin_OldPinRequired",
                  ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = "Account_KsefCertificates_ChangePin_OldPin",
                 ResourceType = typeof(JallevioResource))]
        public string OldPin { get; set; } = "";

        /// <summary>
        /// The same six-character minimum is checked again in OnValidSubmitAsync.
        /// </summary>
        [Required(ErrorMessageResourceName = "Account_KsefCertificates_ChangePin_NewPinRequired",
                  ErrorMessageResourceType = typeof(JallevioResource))]
        [MinLength(6, ErrorMessageResourceName = "Account_KsefCertificates_ChangePin_PinTooShort",
                      ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = "Account_KsefCertificates_ChangePin_NewPin",
                 ResourceType = typeof(JallevioResource))]
        public string NewPin { get; set; } = "";

        [Required(ErrorMessageResourceName = "Account_KsefCertificates_ChangePin_ConfirmNewPinRequired",
                  ErrorMessageResourceType = typeof(JallevioResource))]
        [Compare(nameof(NewPin), ErrorMessageResourceName = "Account_KsefCertificates_ChangePin_PinsDontMatch",
                                             ErrorMessageResourceType = typeof(JallevioResource))]
        [Display(Name = "Account_KsefCertificates_ChangePin_ConfirmNewPin",
                 ResourceType = typeof(JallevioResource))]
        public string ConfirmNewPin { get; set; } = "";
    }

    private sealed class ServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }

    /// <summary>
    /// Returns null for an anonymous or missing principal without calling the action; otherwise the
    /// action's result, which can itself be null, is returned.
    /// </summary>
    private async Task<Infra.Domain.Account.ApplicationUser?> GetApplicationUser()
    {
        var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var user = authState.User;

        if (user == null || user.Identity == null || !user.Identity.IsAuthenticated)
        {
            return null;
        }

        return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(user);
    }

    /// <summary>
    /// Runs on every parameter change, so a new CertificateId reloads the certificate and resets
    /// the message state from scratch.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);

        // Only a non-blank Message value is used. Example: "?Message=PIN%20changed" becomes "PIN
        // changed".
        if (Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(uri.Query)
            .TryGetValue("Message", out var messageValue)
            && !string.IsNullOrWhiteSpace(messageValue))
        {
            this.message = Uri.UnescapeDataString(messageValue.ToString());
        }

        // An unauthorized message replaces any query message, and the early return leaves
        // Certificate null, so the not-found branch renders.
        var applicationUser = await GetApplicationUser();
        if (applicationUser == null)
        {
            error = true;
            message = localizer["Common_Unauthorized"];
            return;
        }

        try
        {
            // The user id is passed with the certificate id, so the lookup is tied to the current
            // user.
            Certificate = await GetKsefCertificateById.ExecuteAsync(CertificateId, applicationUser.Id);
            if (Certificate == null)
            {
                error = true;
                message = localizer["Account_KsefCertificates_NotFound"];
            }
        }
        catch (Exception ex)
        {
            // Any lookup exception is caught, and its text is shown in place of the page failing.
            error = true;
            message = ex.Message;
        }
    }

    /// <summary>
    /// EditForm calls this only after validation passes. State is cleared first so an earlier error
    /// does not linger beside a new result.
    /// </summary>
    private async Task OnValidSubmitAsync()
    {
        message = null;
        error = false;
        isProcessing = true;

        try
        {
            // The user is resolved again at submit time rather than reused from the load step.
            var applicationUser = await GetApplicationUser();
            if (applicationUser == null)
            {
                error = true;
                message = localizer["Common_Unauthorized"];
                return;
            }

            // Relies on the certificate loaded in OnParametersSetAsync, so a failed load blocks
            // the change.
            if (Certificate == null)
            {
                error = true;
                message = localizer["Account_KsefCertificates_NotFound"];
                return;
            }

            // ✅ WALIDACJA: Sprawdź czy nowy PIN i potwierdzenie się zgadzają
            if (Input.NewPin != Input.ConfirmNewPin)
            {
                error = true;
                message = localizer["Account_KsefCertificates_ChangePin_PinsDontMatch"];
                return;
            }

            // ✅ WALIDACJA: Sprawdź długość PIN
            if (string.IsNullOrWhiteSpace(Input.NewPin) || Input.NewPin.Length < 6)
            {
                error = true;
                message = localizer["Account_KsefCertificates_ChangePin_PinTooShort"];
                return;
            }

            // modifiedBy falls back from Email to UserName to the literal "SYSTEM" when both are
            // null.
            var success = await ChangePinKsefCertificate.ExecuteAsync(
                CertificateId,
                applicationUser.Id,
                Input.OldPin,
                Input.NewPin,
                modifiedBy: applicationUser.Email ?? applicationUser.UserName ?? "SYSTEM");

            if (success)
            {
                // forceLoad makes a full page request, so the target page reads the escaped
                // Message from the query. Example: with no ReturnUrl and id 5 the target is
                // "account/ksef-certificates/details/5?Message=…".
                var returnUrl = GetReturnUrl();
                var successMessage = Uri.EscapeDataString(localizer["Account_KsefCertificates_ChangePin_Success"]);
                NavigationManager.NavigateTo($"{returnUrl}?Message={successMessage}", forceLoad: true);
            }
            else
            {
                // A false result from the action gets a generic failure message instead of an
                // exception text.
                error = true;
                message = localizer["Account_KsefCertificates_ChangePin_Failed"];
            }
        }
        catch (InvalidOperationException ex)
        {
            // Invalid-operation and unauthorized-access exceptions show their text as is; any
            // other exception falls to the last handler, which prefixes "Błąd: ".
            error = true;
            message = ex.Message;
        }
        catch (UnauthorizedAccessException ex)
        {
            error = true;
            message = ex.Message;
        }
        catch (Exception ex)
        {
            error = true;
            message = $"Błąd: {ex.Message}";
        }
        finally
        {
            // Runs on every path, including the early returns inside the try, so the button is
            // re-enabled.
            isProcessing = false;
        }
    }

    private string GetReturnUrl()
    {
        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        var query = Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(uri.Query);
        if (query.TryGetValue("ReturnUrl", out var returnUrl) && returnUrl != "/")
        {
            return NavigationManager.ToAbsoluteUri(returnUrl.ToString()).LocalPath;
        }

        return $"account/ksef-certificates/details/{CertificateId}";
    }

    /// <summary>
    /// Maps a status to Bootstrap badge classes; "Expired" and any unknown status both get
    /// "bg-secondary".
    /// </summary>
    private string GetStatusBadgeClass(string status)
    {
        return status switch
        {
            "Active" => "bg-success",
            "Blocked" => "bg-warning text-dark",
            "Revoked" => "bg-danger",
            "Expired" => "bg-secondary",
            _ => "bg-secondary"
        };
    }

    /// <summary>
    /// Sprawdza czy certyfikat wygasa w ciągu 30 dni.
    /// </summary>
    private bool IsExpiringSoon()
    {
        // The window is (now, now + 30 days]. An expiry in 10 days gives true, while one yesterday
        // or in 31 days gives false.
        if (Certificate == null || !Certificate.ExpiryDate.HasValue)
        {
            return false;
        }

        var now = DateTime.UtcNow;
        var warningThreshold = now.AddDays(30);

        return Certificate.ExpiryDate.Value <= warningThreshold && Certificate.ExpiryDate.Value > now;
    }

    /// <summary>
    /// Sequence numbers are fixed per call site because the renderer diffs on them. The page title
    /// goes out first, then ManageWrapper with RenderContent as its child content.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
            title.AddContent(0, localizer["Account_KsefCertificates_ChangePin"].Value)));
        builder.CloseComponent();

        builder.OpenComponent<ManageWrapper>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)RenderContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// StatusMessage is always rendered, so errors show in both branches.
    /// </summary>
    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h3");
        builder.AddContent(1, localizer["Account_KsefCertificates_ChangePin"].Value);
        builder.CloseElement();

        builder.OpenComponent<StatusMessage>(2);
        builder.AddComponentParameter(3, "Message", message);
        builder.AddComponentParameter(4, "Error", error);
        builder.CloseComponent();

        if (Certificate != null)
        {
            RenderCertificateCard(builder, 5, Certificate);

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "row");

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "col-md-6");
            RenderForm(builder, 10);
            builder.CloseElement();

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "col-md-6");

            // The button sits outside the EditForm. Its form attribute "change-pin" matches the id
            // passed to EditForm in RenderForm, so clicking it submits that form.
            builder.OpenElement(13, "button");
            builder.AddAttribute(14, "type", "submit");
            builder.AddAttribute(15, "form", "change-pin");
            builder.AddAttribute(16, "class", "btn btn-primary w-100 mb-2");
            // Disabled during processing, which keeps a second submit from starting while the
            // first is awaited.
            builder.AddAttribute(17, "disabled", isProcessing);
            if (isProcessing)
            {
                builder.AddMarkupContent(18, "<span class=\"spinner-border spinner-border-sm me-2\" role=\"status\" aria-hidden=\"true\"></span>");
            }
            builder.AddMarkupContent(19, "<i class=\"bi bi-check-circle\"></i> ");
            builder.AddContent(20, localizer["Common_OK"].Value);
            builder.CloseElement();

            builder.OpenElement(21, "a");
            builder.AddAttribute(22, "href", GetReturnUrl());
            builder.AddAttribute(23, "class", "btn btn-outline-secondary w-100");
            builder.AddMarkupContent(24, "<i class=\"bi bi-x-circle\"></i> ");
            builder.AddContent(25, localizer["Common_Cancel"].Value);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            // The else branch uses its own sequence numbers (26 onward), so its elements never
            // share numbers with the other branch.
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "alert alert-warning");
            builder.AddContent(28, localizer["Account_KsefCertificates_NotFound"].Value);
            builder.CloseElement();

            builder.OpenElement(29, "a");
            builder.AddAttribute(30, "href", GetReturnUrl());
            builder.AddAttribute(31, "class", "btn btn-outline-secondary");
            builder.AddMarkupContent(32, "<i class=\"bi bi-arrow-left\"></i> ");
            builder.AddContent(33, localizer["Common_Back"].Value);
            builder.CloseElement();
        }
    }

    /// <summary>
    /// The region gives this method its own sequence space starting at 0, independent of the
    /// caller's numbers.
    /// </summary>
    private void RenderCertificateCard(RenderTreeBuilder builder, int sequence, Jallevio.Domain.KsefCertificate.KsefCertificate certificate)
    {
        builder.OpenRegion(sequence);

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "card mb-4");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "card-body");

        builder.OpenElement(4, "h5");
        builder.AddAttribute(5, "class", "card-title");
        builder.AddContent(6, localizer["Account_KsefCertificates_DetailsModal_Metadata"].Value);
        builder.CloseElement();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "row");
        RenderDefinition(builder, 9, "col-md-4", "col-sm-6", "col-sm-6", "Account_KsefCertificates_SerialNumber", value =>
        {
            value.OpenElement(0, "small");
            value.AddAttribute(1, "class", "font-monospace");
            value.AddContent(2, certificate.CertificateSerialNumber);
            value.CloseElement();
        });
        RenderDefinition(builder, 10, "col-md-4", "col-sm-4", "col-sm-8", "Account_KsefCertificates_Name", value =>
            value.AddContent(0, certificate.CertificateName));
        RenderDefinition(builder, 11, "col-md-4", "col-sm-4", "col-sm-8", "Account_KsefCertificates_Status", value =>
        {
            value.OpenElement(0, "span");
            value.AddAttribute(1, "class", "badge " + GetStatusBadgeClass(certificate.CertificateStatus));
            // The localization key is built from the raw status, so "Active" looks up
            // "Account_KsefCertificates_Status_Active".
            value.AddContent(2, localizer["Account_KsefCertificates_Status_" + certificate.CertificateStatus].Value);
            value.CloseElement();
        });
        builder.CloseElement();

        // The description row is omitted when the text is null or whitespace.
        if (!string.IsNullOrWhiteSpace(certificate.Description))
        {
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row mt-2");
            RenderDefinition(builder, 14, "col-12", "col-sm-2", "col-sm-10", "Account_KsefCertificates_Description", value =>
                value.AddContent(0, certificate.Description));
            builder.CloseElement();
        }

        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "row mt-2");
        // A null date gives a null string, so the value cell is left empty.
        RenderDefinition(builder, 17, "col-md-6", "col-sm-5", "col-sm-7", "Account_KsefCertificates_IssuedDate", value =>
            value.AddContent(0, certificate.IssuedDate?.ToString("yyyy-MM-dd HH:mm")));
        RenderDefinition(builder, 18, "col-md-6", "col-sm-5", "col-sm-7", "Account_KsefCertificates_ExpiryDate", value =>
        {
            value.AddContent(0, certificate.ExpiryDate?.ToString("yyyy-MM-dd HH:mm"));
            // The warning badge follows IsExpiringSoon, so it appears only within the 30-day
            // window before expiry.
            if (IsExpiringSoon())
            {
                value.AddMarkupContent(1, "<span class=\"badge bg-warning text-dark ms-2\"><i class=\"bi bi-exclamation-triangle\"></i> Wygasa wkrótce</span>");
            }
        });
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();

        builder.CloseRegion();
    }

    /// <summary>
    /// Renders one label/value pair as a dl inside a column div: columnClass sizes the column, and
    /// labelClass and valueClass split the dt and dd. The label gets a trailing colon, and the
    /// value fragment is inserted as the dd content.
    /// </summary>
    private void RenderDefinition(RenderTreeBuilder builder, int sequence, string columnClass, string labelClass, string valueClass, string labelKey, RenderFragment value)
    {
        builder.OpenRegion(sequence);

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", columnClass);
        builder.OpenElement(2, "dl");
        builder.AddAttribute(3, "class", "row mb-0");

        builder.OpenElement(4, "dt");
        builder.AddAttribute(5, "class", labelClass);
        builder.AddContent(6, $"{localizer[labelKey].Value}:");
        builder.CloseElement();

        builder.OpenElement(7, "dd");
        builder.AddAttribute(8, "class", valueClass);
        builder.AddContent(9, value);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();

        builder.CloseRegion();
    }

    /// <summary>
    /// FormName must stay "change-pin" for SupplyParameterFromForm to bind Input. The id parameter
    /// gives the form element the id the outside submit button points to.
    /// </summary>
    private void RenderForm(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);

        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "Model", Input);
        builder.AddComponentParameter(2, "FormName", "change-pin");
        builder.AddComponentParameter(3, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnValidSubmitAsync));
        builder.AddComponentParameter(4, "method", "post");
        builder.AddComponentParameter(5, "id", "change-pin");
        // The EditContext argument is ignored, and the same field fragment is rendered each time.
        builder.AddAttribute(6, "ChildContent", (RenderFragment<EditContext>)(context => RenderFormFields));
        builder.CloseComponent();

        builder.CloseRegion();
    }

    /// <summary>
    /// The validator turns on the InputModel attributes, and the summary lists their messages with
    /// the text-danger and alert role attributes.
    /// </summary>
    private void RenderFormFields(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DataAnnotationsValidator>(0);
        builder.CloseComponent();

        builder.OpenComponent<ValidationSummary>(1);
        builder.AddComponentParameter(2, "class", "text-danger");
        builder.AddComponentParameter(3, "role", "alert");
        builder.CloseComponent();

        // Each field gets the current value, a setter and an expression naming the property, which
        // InputText uses to tie its validation state to that field.
        RenderPinField(builder, 4, "oldPin", "Account_KsefCertificates_ChangePin_OldPin", "off",
            Input.OldPin, value => Input.OldPin = value, () => Input.OldPin);
        RenderPinField(builder, 5, "newPin", "Account_KsefCertificates_ChangePin_NewPin", "new-password",
            Input.NewPin, value => Input.NewPin = value, () => Input.NewPin);
        RenderPinField(builder, 6, "confirmNewPin", "Account_KsefCertificates_ChangePin_ConfirmNewPin", "new-password",
            Input.ConfirmNewPin, value => Input.ConfirmNewPin = value, () => Input.ConfirmNewPin);
    }

    /// <summary>
    /// Renders a floating-label password input; labelFor is used only as the label's for value.
    /// </summary>
    private void RenderPinField(RenderTreeBuilder builder, int sequence, string labelFor, string labelKey, string autocomplete,
        string value, Action<string> setValue, Expression<Func<string>> valueExpression)
    {
        builder.OpenRegion(sequence);

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "form-floating mb-3");

        builder.OpenComponent<InputText>(2);
        builder.AddComponentParameter(3, "type", "password");
        builder.AddComponentParameter(4, "class", "form-control");
        builder.AddComponentParameter(5, "placeholder", localizer[labelKey].Value);
        builder.AddComponentParameter(6, "autocomplete", autocomplete);
        builder.AddComponentParameter(7, "Value", value);
        // The callback is created with this page as receiver, so each change writes through the
        // setter and then re-renders the page.
        builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        builder.AddComponentParameter(9, "ValueExpression", valueExpression);
        builder.CloseComponent();

        builder.OpenElement(10, "label");
        builder.AddAttribute(11, "for", labelFor);
        builder.AddContent(12, localizer[labelKey].Value);
        builder.CloseElement();

        builder.CloseElement();

        builder.CloseRegion();
    }
}
