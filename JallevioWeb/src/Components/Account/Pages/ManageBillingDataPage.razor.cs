/*
 * Renders an account page where the signed-in user views and saves their billing details through a
 * hand-built form. On each parameter pass, OnParametersSetAsync resolves the user from the
 * authentication state and, on a first load, fills the Input model from stored data; on a post it
 * keeps the posted values. A valid submit runs OnValidSubmitAsync, which builds a domain record
 * from Input, attaches the user's id and the stored record id, saves it and sets a status message.
 * The message and error fields and the Input model are the shared state that links the handlers to
 * what BuildRenderTree draws.
 */
using Jallevio.Application.Actions.Account;
using Jallevio.Web.Locales;
using Infra.Controls.Validation.Attributes;
using Infra.Domain.Account;
using Infra.Identity.Components.Account.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Infra.Abstractions.Exceptions;
namespace Jallevio.Web.Components.Account.Pages
{
    [Route("/account/manage-billing-data")]
    public class ManageBillingDataPage : ComponentBase
    {
        /// <summary>
        /// Text passed to StatusMessage; stays empty until a submit sets it.
        /// </summary>
        private string message;
        /// <summary>
        /// Tells StatusMessage whether message is an error; set to true only in the two catch
        /// blocks.
        /// </summary>
        private bool error;

        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; }
        /// <summary>
        /// Last billing record loaded or returned by a save for this user; null when none is stored
        /// or when a save returned nothing.
        /// </summary>
        private Domain.Account.BillingData billingData;
        [Inject]
        private GetBillingDataByApplicationUserIdAction GetBillingData { get; set; }
        [Inject]
        private GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; }
        [Inject]
        private AuthenticationStateProvider AuthenticationStateProvider { get; set; }
        [Inject]
        private UpdateBillingDataAction UpdateBillingData { get; set; }
        /// <summary>
        /// Called by EditForm only after DataAnnotationsValidator accepts Input, so required fields
        /// are already non-empty here.
        /// </summary>
        private async Task OnValidSubmitAsync()
        {
            // Clears the earlier status first, so an early return for a missing user leaves no
            // stale message on screen.
            message = "";
            error = false;
            var applicationUser = await GetApplicationUser();
            // No authenticated user: nothing is saved and no message is shown.
            if (applicationUser == null) return;

            // ApplicationUserId and Id copied from the form are overwritten inside the try, so the
            // hidden form values do not decide which record is written.
            Domain.Account.BillingData updatedBillingData = new()
            {
                FirstName = Input.FirstName,
                LastName = Input.LastName,
                CompanyName = Input.CompanyName,
                Address = Input.Address,
                City = Input.City,
                Country = Input.Country,
                PostalCode = Input.PostalCode,
                PhoneNumber = Input.PhoneNumber,
                Email = Input.Email,
                VatIdNumber = Input.VatIdNumber,
                ApplicationUserId = Input.ApplicationUserId,
                Id = Input.Id
            };
            try
            {
                // The lookup sits inside the try so a failure here also becomes a status message
                // instead of an unhandled error.
                var existingBillingData = await GetBillingData.ExecuteAsync(applicationUser.Id);
                updatedBillingData.ApplicationUserId = applicationUser.Id;
                // Example: with no stored record the Id is 0; with a stored record whose Id is 7
                // the Id is 7.
                updatedBillingData.Id = existingBillingData?.Id ?? 0;
                updatedBillingData = await UpdateBillingData.ExecuteAsync(updatedBillingData);
            }
            catch (InfraException ex)
            {
                error = true;
                // InfraException carries its own error code, shown as "code: message".
                message = ex.ErrorCode + ": " + ex.Message;
                return;
            }
            catch (Exception)
            {
                error = true;
                // Any other failure gets the fixed BD99 code and localized text, so exception
                // details are not shown to the user.
                message = "BD99: " + localizer["Error_BD99"].Value;
                return;
            }
            // On success the form is refilled from the returned record, so it shows what the save
            // produced.
            if (updatedBillingData != null)
            {
                billingData = updatedBillingData;
                SetInput(updatedBillingData);
                error = false;
                message = localizer["BillingData_BillingDataSaved"].Value;
            }
            else
            {
                // A null result resets the form to InputModel defaults but keeps the user id, so a
                // later parameter pass will not reload stored data over it; no message is set.
                billingData = null;
                Input = new InputModel();
                Input.ApplicationUserId = applicationUser.Id;
            }
        }
        /// <summary>
        /// Returns null when there is no principal, no identity or the identity is not
        /// authenticated; otherwise the lookup action decides, and it may also yield null.
        /// </summary>
        private async Task<ApplicationUser> GetApplicationUser()
        {
            var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
            var principal = authState.User;
            if (principal == null || principal.Identity == null || principal.Identity.IsAuthenticated == false) return null;
            return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(principal);
        }

        /// <summary>
        /// SupplyParameterFromForm fills Input from a post of the form named manage-billing-data;
        /// without a post it keeps the new() default.
        /// </summary>
        [SupplyParameterFromForm]
        private InputModel Input { get; set; } = new();
        /// <summary>
        /// Runs before each render with new parameters; a missing user leaves Input untouched.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            var applicationUser = await GetApplicationUser();
            if (applicationUser == null) return;
            // A blank ApplicationUserId marks a first load, because the hidden field sends the id
            // back on every post of this form.
            if (String.IsNullOrWhiteSpace(Input.ApplicationUserId))
            {
                billingData = await GetBillingData.ExecuteAsync(applicationUser.Id);
                if (billingData != null)
                {
                    SetInput(billingData);
                }
            }
            else
            {
                // On a post the sent id is replaced by the signed-in user's id while the other
                // posted values stay as typed.
                Input.ApplicationUserId = applicationUser.Id;
            }
        }
        /// <summary>
        /// Copies every stored field into Input so the form shows the saved record.
        /// </summary>
        private void SetInput(Domain.Account.BillingData billingData)
        {
            Input.FirstName = billingData.FirstName;
            Input.LastName = billingData.LastName;
            Input.CompanyName = billingData.CompanyName;
            Input.Address = billingData.Address;
            Input.City = billingData.City;
            Input.Country = billingData.Country;
            Input.PostalCode = billingData.PostalCode;
            Input.PhoneNumber = billingData.PhoneNumber;
            Input.Email = billingData.Email;
            Input.VatIdNumber = billingData.VatIdNumber;
            // A null stored Id becomes -1 in the hidden field; saving ignores this value and looks
            // the Id up again.
            Input.Id = billingData.Id.GetValueOrDefault(-1);
            Input.ApplicationUserId = billingData.ApplicationUserId;
        }

        /// <summary>
        /// Each builder method and each ChildContent fragment has its own sequence numbers, so the
        /// small numbers here do not clash with those in BuildWrapperContent.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(0, localizer["Account_BillingData"].Value)));
            builder.CloseComponent();

            builder.OpenComponent<ManageWrapper>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildWrapperContent);
            builder.CloseComponent();
        }

        private void BuildWrapperContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h3");
            builder.AddContent(1, localizer["Account_BillingData"].Value);
            builder.CloseElement();

            builder.OpenComponent<StatusMessage>(2);
            builder.AddComponentParameter(3, "Message", message);
            builder.AddComponentParameter(4, "Error", error);
            builder.CloseComponent();

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "row");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "col-md-12");
            builder.OpenComponent<EditForm>(9);
            builder.AddComponentParameter(10, "Model", Input);
            builder.AddComponentParameter(11, "FormName", "manage-billing-data");
            // Binds the submit to OnValidSubmitAsync; invalid input shows the ValidationSummary
            // instead.
            builder.AddComponentParameter(12, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnValidSubmitAsync));
            // method is not an EditForm parameter, so EditForm passes it on as an attribute of the
            // rendered form element.
            builder.AddComponentParameter(13, "method", "post");
            // The EditContext is ignored; the fields read and write Input directly.
            builder.AddAttribute(14, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormContent));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildFormContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();

            builder.OpenComponent<ValidationSummary>(1);
            builder.AddComponentParameter(2, "class", "text-danger");
            builder.AddComponentParameter(3, "role", "alert");
            builder.CloseComponent();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "row");

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "col-md-6");
            // Each field gets its own outer sequence number (8 to 17), and BuildTextField scopes
            // its inner numbers in a region.
            BuildTextField(builder, 8, "firstName", "BillingData_FirstName", Input.FirstName, value => Input.FirstName = value, () => Input.FirstName);
            BuildTextField(builder, 9, "lastName", "BillingData_LastName", Input.LastName, value => Input.LastName = value, () => Input.LastName);
            BuildTextField(builder, 10, "companyName", "BillingData_CompanyName", Input.CompanyName, value => Input.CompanyName = value, () => Input.CompanyName);
            BuildTextField(builder, 11, "address", "BillingData_Address", Input.Address, value => Input.Address = value, () => Input.Address);
            BuildTextField(builder, 12, "city", "BillingData_City", Input.City, value => Input.City = value, () => Input.City);
            BuildTextField(builder, 13, "country", "BillingData_Country", Input.Country, value => Input.Country = value, () => Input.Country);
            BuildTextField(builder, 14, "postalCode", "BillingData_PostalCode", Input.PostalCode, value => Input.PostalCode = value, () => Input.PostalCode);
            BuildTextField(builder, 15, "phoneNumber", "BillingData_PhoneNumber", Input.PhoneNumber, value => Input.PhoneNumber = value, () => Input.PhoneNumber);
            BuildTextField(builder, 16, "email", "BillingData_Email", Input.Email, value => Input.Email = value, () => Input.Email);
            BuildTextField(builder, 17, "vatIdNumber", "BillingData_VatID", Input.VatIdNumber, value => Input.VatIdNumber = value, () => Input.VatIdNumber);

            // Hidden Id and ApplicationUserId inputs send these values back with the post; the
            // non-blank user id is what makes OnParametersSetAsync treat the request as a post.
            builder.OpenComponent<InputNumber<int>>(18);
            builder.AddComponentParameter(19, "hidden", true);
            builder.AddComponentParameter(20, "Value", Input.Id);
            builder.AddComponentParameter(21, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Input.Id = value));
            builder.AddComponentParameter(22, "ValueExpression", (Expression<Func<int>>)(() => Input.Id));
            builder.CloseComponent();

            builder.OpenComponent<InputText>(23);
            builder.AddComponentParameter(24, "hidden", true);
            builder.AddComponentParameter(25, "Value", Input.ApplicationUserId);
            builder.AddComponentParameter(26, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Input.ApplicationUserId = value));
            builder.AddComponentParameter(27, "ValueExpression", (Expression<Func<string>>)(() => Input.ApplicationUserId));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "col-md-6");
            builder.OpenElement(30, "button");
            builder.AddAttribute(31, "type", "submit");
            builder.AddAttribute(32, "class", "w-100 btn btn-lg btn-primary");
            builder.AddContent(33, localizer["Common_SaveChanges"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }

        /// <summary>
        /// Builds one floating-label text input bound to an Input property; the same localized text
        /// serves as placeholder and label.
        /// </summary>
        private void BuildTextField(RenderTreeBuilder builder, int sequence, string id, string resourceKey, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // The region makes the fixed inner numbers 0 to 10 local to this call, so repeated
            // calls keep diffing stable.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "form-floating mb-3");
            builder.OpenComponent<InputText>(2);
            builder.AddComponentParameter(3, "class", "form-control");
            builder.AddComponentParameter(4, "placeholder", localizer[resourceKey].Value);
            builder.AddComponentParameter(5, "Value", value);
            // setValue writes edits back to Input, and valueExpression tells validation which
            // property the field belongs to, so errors attach to it.
            builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddComponentParameter(7, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.OpenElement(8, "label");
            builder.AddAttribute(9, "for", id);
            builder.AddContent(10, localizer[resourceKey].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Form model whose validation attributes drive DataAnnotationsValidator; messages and
        /// display names come from JallevioResource keys.
        /// </summary>
        private sealed class InputModel                    
        {
            /// <summary>
            /// Has no validation attributes; it only travels through the hidden field.
            /// </summary>
            public int Id { get; set; }

            [Required(ErrorMessageResourceName = "BillingData_FirstNameRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_FirstName", ResourceType = typeof(JallevioResource))]
            public string FirstName { get; set; } = "";

            [Required(ErrorMessageResourceName = "BillingData_LastNameRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_LastName", ResourceType = typeof(JallevioResource))]
            public string LastName { get; set; } = "";

            [Required(ErrorMessageResourceName = "BillingData_CompanyNameRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_CompanyName", ResourceType = typeof(JallevioResource))]
            public string CompanyName { get; set; } = "";

            [Required(ErrorMessageResourceName = "BillingData_AddressRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_Address", ResourceType = typeof(JallevioResource))]
            public string Address { get; set; } = "";

            [Required(ErrorMessageResourceName = "BillingData_CityRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_City", ResourceType = typeof(JallevioResource))]
            public string City { get; set; } = "";

            /// <summary>
            /// A new or reset form starts with Country set to "Polska".
            /// </summary>
            [Required(ErrorMessageResourceName = "BillingData_CountryRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_Country", ResourceType = typeof(JallevioResource))]
            public string Country { get; set; } = "Polska";

            [Required(ErrorMessageResourceName = "BillingData_PostalCodeRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_PostalCode", ResourceType = typeof(JallevioResource))]
            public string PostalCode { get; set; } = "";

            /// <summary>
            /// The only editable field without Required, so it may be left blank.
            /// </summary>
            [Display(Name = "BillingData_PhoneNumber", ResourceType = typeof(JallevioResource))]
            public string PhoneNumber { get; set; } = "";

            [Required(ErrorMessageResourceName = "BillingData_EmailRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [EmailAddress(ErrorMessageResourceName = "BillingData_EmailBad", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_Email", ResourceType = typeof(JallevioResource))]
            public string Email { get; set; } = "";

            /// <summary>
            /// Must be non-empty and pass InternationalNIPValidation; a new or reset form starts
            /// with "PL".
            /// </summary>
            [Required(ErrorMessageResourceName = "BillingData_VatIDRequired", ErrorMessageResourceType = typeof(JallevioResource))]
            [InternationalNIPValidation(ErrorMessageResourceName = "BillingData_VatIDBad", ErrorMessageResourceType = typeof(JallevioResource))]
            [Display(Name = "BillingData_VatID", ResourceType = typeof(JallevioResource))]
            public string VatIdNumber { get; set; } = "PL";
            /// <summary>
            /// Empty until loaded or posted; a blank value is how OnParametersSetAsync recognises a
            /// first load.
            /// </summary>
            public string ApplicationUserId { get; set; } = "";
        }
    }
}
