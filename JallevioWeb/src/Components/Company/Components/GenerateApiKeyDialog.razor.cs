/*
 * Renders a modal Syncfusion dialog where a signed-in user creates an API key for a company, with
 * an optional description, and then sees the new key with a copy button. The parent binds
 * IsVisible through IsVisibleChanged and passes CompanyId. The Generate button runs OnGenerate,
 * which turns the authentication state into an application user and calls GenerateApiKey with
 * CompanyId, that user's Id and the description. It then stores the returned key and invokes
 * OnApiKeyGenerated. The markup is built by hand in BuildRenderTree and the fragment methods,
 * which read the same private fields to choose between a spinner, the key view and the input form.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Popups;
using Microsoft.JSInterop;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.Account;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company.Components
{
    /// <summary>
    /// Dialog component for generating new API keys with description.
    /// </summary>
    [InteractiveServerRenderMode]
    public class GenerateApiKeyDialog : ComponentBase
    {
        /// <summary>
        /// Filled by the oninput binder in BuildContent and passed unchanged to GenerateApiKey. It
        /// stays null if the user never types.
        /// </summary>
        private string? description;
        /// <summary>
        /// True only while OnGenerate is running. While true, BuildContent shows only the spinner
        /// and BuildButtons disables Generate and Cancel.
        /// </summary>
        private bool isGenerating;
        /// <summary>
        /// Once this is non-empty, BuildContent shows the key view and BuildButtons offers only
        /// Close. Nothing but OnParametersSetAsync clears it, so the key stays on screen until the
        /// dialog is hidden.
        /// </summary>
        private string? generatedKey;
        /// <summary>
        /// Rendered only in the form state. It holds either the localized unauthorized text or a
        /// raw exception message.
        /// </summary>
        private string? errorMessage;
        /// <summary>
        /// Shown under the key for about three seconds after a copy, then set back to null by
        /// CopyToClipboard.
        /// </summary>
        private string? copyMessage;

        [Inject]
        private GenerateApiKeyAction GenerateApiKey { get; set; } = null!;

        /// <summary>
        /// Maps the authenticated ClaimsPrincipal to the application user whose Id is recorded as
        /// the key's creator.
        /// </summary>
        [Inject]
        private GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = null!;

        [Inject]
        private AuthenticationStateProvider AuthenticationStateProvider { get; set; } = null!;

        [Inject]
        public IStringLocalizer<JallevioResource> Localizer { get; set; } = null!;

        [Inject]
        public IJSRuntime JSRuntime { get; set; } = null!;

        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

        /// <summary>
        /// Gets or sets whether the dialog is visible.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }

        /// <summary>
        /// Gets or sets the event callback when visibility changes.
        /// </summary>
        [Parameter]
        public EventCallback<bool> IsVisibleChanged { get; set; }

        /// <summary>
        /// Gets or sets the company ID.
        /// </summary>
        [Parameter]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the event callback for when API key is generated.
        /// </summary>
        [Parameter]
        public EventCallback OnApiKeyGenerated { get; set; }

        /// <summary>
        /// While the dialog is hidden, clears the form, error, key and copy message, so reopening
        /// starts with an empty form instead of the previously shown key. This depends on the
        /// parent passing IsVisible=false back in through its binding. Closing from the Syncfusion
        /// close icon sets the local field and also raises IsVisibleChanged.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            // Reset state while the dialog is closed
            if (!IsVisible)
            {
                description = null;
                generatedKey = null;
                errorMessage = null;
                copyMessage = null;
            }
        }

        private async Task OnGenerate()
        {
            // These fields change and a render is requested before the first await, so the spinner
            // and disabled buttons appear while the authentication and generation calls are
            // pending.
            isGenerating = true;
            errorMessage = null;
            StateHasChanged();

            try
            {
                var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
                var claimsPrincipal = authState.User;

                // A missing identity or a signed-out user stops here with the unauthorized
                // message. The finally block still runs, so the form comes back showing the error.
                if (claimsPrincipal?.Identity == null || !claimsPrincipal.Identity.IsAuthenticated)
                {
                    errorMessage = Localizer["Common_Unauthorized"];
                    return;
                }

                // A principal that maps to no application user is treated the same as an
                // unauthenticated one.
                var user = await GetApplicationUserByClaimsPrincipal.ExecuteAsync(claimsPrincipal);
                if (user == null)
                {
                    errorMessage = Localizer["Common_Unauthorized"];
                    return;
                }

                var result = await GenerateApiKey.ExecuteAsync(CompanyId, user.Id, description);
                // The key is stored before the parent is notified. If OnApiKeyGenerated throws,
                // the catch sets errorMessage, but BuildContent stays in the key view, which never
                // renders errorMessage.
                generatedKey = result.ApiKey;

                // Notify parent to refresh the list
                await OnApiKeyGenerated.InvokeAsync();
            }
            catch (Exception ex)
            {
                // The exception text is shown to the user without localization.
                errorMessage = ex.Message;
            }
            finally
            {
                // This runs on every path, including the two early returns, so the dialog never
                // stays stuck on the spinner.
                isGenerating = false;
                StateHasChanged();
            }
        }

        private async Task CopyToClipboard()
        {
            // With no key there is nothing to copy, so the button does nothing.
            if (string.IsNullOrEmpty(generatedKey))
                return;

            try
            {
                // Uses the browser's asynchronous Clipboard API through JS interop. If the call
                // throws, for example because the browser denies clipboard access, control moves
                // to the catch block.
                await JSRuntime.InvokeVoidAsync("navigator.clipboard.writeText", generatedKey);
                copyMessage = Localizer["Common_Copied"];
                StateHasChanged();
                
                // Each click starts its own three-second timer. If the user clicks twice one
                // second apart, the first timer clears the message about two seconds after the
                // second click.
                await Task.Delay(3000);
                copyMessage = null;
                StateHasChanged();
            }
            catch (Exception)
            {
                // Fallback: try to select the text and use execCommand
                await JSRuntime.InvokeVoidAsync("eval", 
                    "document.getElementById('generatedApiKeyInput').select(); document.execCommand('copy');");
                
                // The fallback depends on the input rendered with id generatedApiKeyInput in
                // BuildContent, so the id must stay the same in both places. The confirmation is
                // set whether or not execCommand copied anything.
                copyMessage = Localizer["Common_Copied"];
                StateHasChanged();
                
                await Task.Delay(3000);
                copyMessage = null;
                StateHasChanged();
            }
        }

        private async Task OnCancel()
        {
            // The local field is set so the next render passes Visible=false to SfDialog even
            // before the parent re-renders. Notifying the parent lets OnParametersSetAsync clear
            // the form.
            IsVisible = false;
            await IsVisibleChanged.InvokeAsync(false);
        }

        private async Task OnClose()
        {
            // Same steps as OnCancel. It is wired to the Close button that appears once a key has
            // been generated.
            IsVisible = false;
            await IsVisibleChanged.InvokeAsync(false);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SfDialog>(0);
            builder.AddComponentParameter(1, "Width", "600px");
            builder.AddComponentParameter(2, "IsModal", true);
            builder.AddComponentParameter(3, "ShowCloseIcon", true);
            builder.AddComponentParameter(4, "Visible", IsVisible);
            // Visibility changes raised by SfDialog, such as from its close icon, are mirrored
            // into the local field and forwarded to the parent, the same way as Cancel and Close.
            builder.AddComponentParameter(5, "VisibleChanged",
                EventCallback.Factory.Create<bool>(this, async value =>
                {
                    IsVisible = value;
                    await IsVisibleChanged.InvokeAsync(value);
                }));
            // Passed as a delegate, so the dialog body is rebuilt from the current field values on
            // every render.
            builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildDialogBody);
            builder.CloseComponent();
        }

        private void BuildDialogBody(RenderTreeBuilder builder)
        {
            // The sequence numbers are hand-assigned constants, one per call site. Blazor's diff
            // matches frames by these numbers, so they must not be computed or reused when this
            // markup is edited.
            builder.OpenComponent<DialogTemplates>(7);
            builder.AddAttribute(8, "Header", (RenderFragment)BuildHeader);
            builder.AddAttribute(11, "Content", (RenderFragment)BuildContent);
            builder.CloseComponent();

            builder.OpenComponent<DialogButtons>(72);
            builder.AddAttribute(73, "ChildContent", (RenderFragment)BuildButtons);
            builder.CloseComponent();

            // Centers the dialog on both axes and opens it with a zoom effect.
            builder.OpenComponent<DialogPositionData>(92);
            builder.AddComponentParameter(93, "X", "center");
            builder.AddComponentParameter(94, "Y", "center");
            builder.CloseComponent();

            builder.OpenComponent<DialogAnimationSettings>(96);
            builder.AddComponentParameter(97, "Effect", DialogEffect.Zoom);
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(9, "<i class=\"bi bi-plus-circle\"></i> ");
            // Takes .Value from the localizer so plain text is added as escaped content.
            builder.AddContent(10, Localizer["Company_ApiKeys_GenerateDialog_Title"].Value);
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            // The spinner replaces all other content while generation is in progress, including
            // any earlier error.
            if (isGenerating)
            {
                builder.AddMarkupContent(12,
                    "<div class=\"d-flex align-items-center justify-content-center p-4\"><div class=\"spinner-border text-primary\" role=\"status\"><span class=\"visually-hidden\">Generating...</span></div></div>");
                return;
            }

            // Shows the success and warning notices, a read-only monospace input holding the key,
            // and a copy button.
            if (!string.IsNullOrEmpty(generatedKey))
            {
                builder.OpenElement(13, "div");
                builder.AddAttribute(14, "class", "alert alert-success mb-3");
                builder.AddMarkupContent(15, "<i class=\"bi bi-check-circle\"></i> ");
                builder.OpenElement(16, "strong");
                builder.AddContent(17, Localizer["Common_Success"].Value);
                builder.AddContent(18, ":");
                builder.CloseElement();
                builder.AddContent(19, " ");
                builder.AddContent(20, Localizer["Company_ApiKeys_Success_Generated"].Value);
                builder.CloseElement();

                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "alert alert-warning mb-3");
                builder.AddMarkupContent(23, "<i class=\"bi bi-exclamation-triangle\"></i> ");
                builder.OpenElement(24, "strong");
                builder.AddContent(25, Localizer["Common_Warning"].Value);
                builder.AddContent(26, ":");
                builder.CloseElement();
                builder.AddContent(27, " ");
                builder.AddContent(28, Localizer["Company_ApiKeys_ViewDialog_Warning"].Value);
                builder.CloseElement();

                builder.OpenElement(29, "div");
                builder.AddAttribute(30, "class", "mb-3");
                builder.OpenElement(31, "label");
                builder.AddAttribute(32, "class", "form-label");
                builder.OpenElement(33, "strong");
                builder.AddContent(34, Localizer["Company_ApiKeys_ViewDialog_Title"].Value);
                builder.AddContent(35, ":");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(36, " ");
                builder.OpenElement(37, "div");
                builder.AddAttribute(38, "class", "input-group");
                builder.OpenElement(39, "input");
                builder.AddAttribute(40, "type", "text");
                builder.AddAttribute(41, "class", "form-control font-monospace");
                builder.AddAttribute(42, "value", generatedKey);
                builder.AddAttribute(43, "readonly");
                // CopyToClipboard's fallback selects this element by id.
                builder.AddAttribute(44, "id", "generatedApiKeyInput");
                builder.CloseElement();
                builder.AddMarkupContent(45, " ");
                builder.OpenElement(46, "button");
                builder.AddAttribute(47, "class", "btn btn-outline-secondary");
                builder.AddAttribute(48, "type", "button");
                builder.AddAttribute(49, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CopyToClipboard));
                builder.AddMarkupContent(50, "<i class=\"bi bi-clipboard\"></i> ");
                builder.AddContent(51, Localizer["Company_ApiKeys_ViewDialog_Copy"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                // Only appears during the three seconds after a copy.
                if (!string.IsNullOrEmpty(copyMessage))
                {
                    builder.OpenElement(52, "div");
                    builder.AddAttribute(53, "class", "alert alert-info");
                    builder.AddMarkupContent(54, "<i class=\"bi bi-check-circle\"></i> ");
                    builder.AddContent(55, copyMessage);
                    builder.CloseElement();
                }
                return;
            }

            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "mb-3");
            builder.OpenElement(58, "label");
            builder.AddAttribute(59, "class", "form-label");
            builder.AddContent(60, Localizer["Company_ApiKeys_GenerateDialog_Description"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(61, " ");
            builder.OpenElement(62, "input");
            builder.AddAttribute(63, "type", "text");
            builder.AddAttribute(64, "class", "form-control");
            // The value is formatted with BindConverter, and the binder writes description on
            // every keystroke.
            builder.AddAttribute(65, "value", BindConverter.FormatValue(description, null));
            builder.AddAttribute(66, "oninput",
                EventCallback.Factory.CreateBinder(this, value => description = value, description, null));
            // Tells the renderer that oninput updates the value attribute, so a re-render does not
            // overwrite what the user is typing.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Errors appear only under the form, so a failed attempt leaves the description in
            // place and can be retried.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                builder.OpenElement(67, "div");
                builder.AddAttribute(68, "class", "alert alert-danger");
                builder.AddMarkupContent(69, "<i class=\"bi bi-exclamation-circle\"></i> ");
                builder.AddContent(70, errorMessage);
                builder.CloseElement();
            }
        }

        private void BuildButtons(RenderTreeBuilder builder)
        {
            // In the form state there are Generate and Cancel buttons, both disabled while
            // isGenerating is true. Once a key exists, Generate is removed, so a second key cannot
            // be made from the same dialog session.
            if (string.IsNullOrEmpty(generatedKey))
            {
                builder.OpenComponent<DialogButton>(74);
                builder.AddComponentParameter(75, "CssClass", "e-primary");
                builder.AddComponentParameter(76, "Content", Localizer["Company_ApiKeys_GenerateDialog_Generate"].Value);
                builder.AddComponentParameter(77, "IsPrimary", true);
                builder.AddComponentParameter(78, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnGenerate));
                builder.AddComponentParameter(79, "Disabled", isGenerating);
                builder.CloseComponent();

                builder.OpenComponent<DialogButton>(81);
                builder.AddComponentParameter(82, "Content", Localizer["Common_Cancel"].Value);
                builder.AddComponentParameter(83, "IsPrimary", false);
                builder.AddComponentParameter(84, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
                builder.AddComponentParameter(85, "Disabled", isGenerating);
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<DialogButton>(86);
            builder.AddComponentParameter(87, "CssClass", "e-primary");
            builder.AddComponentParameter(88, "Content", Localizer["Common_Close"].Value);
            builder.AddComponentParameter(89, "IsPrimary", true);
            builder.AddComponentParameter(90, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
            builder.CloseComponent();
        }

        /// <summary>
        /// Applied to the class so the component runs with interactive server rendering and its
        /// event handlers work over the server connection.
        /// </summary>
        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
