/*
 * Shows a warning banner when the stored KSeF access token is missing or empty, with a button that
 * opens KsefLoginModal so the user can sign in again. The token check runs once after the first
 * render and then re-renders with the result. The modal exists only while the banner is shown, and
 * its visibility follows showLoginModal through IsVisible and IsVisibleChanged. A successful login
 * hides the banner and the modal and raises OnSessionRestored. A failed login closes the modal and
 * shows the error in a red alert.
 */
using Jallevio.Web.Locales;
using Jallevio.Web.Services;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Account.Components;

[KsefSessionCheck.InteractiveServerRenderModeAttribute]
public class KsefSessionCheck : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = null!;

    [Inject]
    private CompanyService CompanyService { get; set; } = null!;

    [Parameter]
    public EventCallback OnSessionRestored { get; set; }

    private bool showSessionExpiredWarning;
    private bool showLoginModal;
    private string? errorMessage;
    /// <summary>
    /// Digits-only form of the current company's VAT number, filled in after the first render.
    /// </summary>
    private string Nip = string.Empty;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // The check runs after the first render, so that render shows no banner;
            // CheckSessionAsync triggers a re-render once the result is known.
            await CheckSessionAsync();
            var nip = CompanyService.CurrentCompany?.VatIdNumber ?? string.Empty;
            // Usuń prefiks "PL" jeśli istnieje
            while (nip.Length > 0 && !char.IsAsciiDigit(nip[0]))
            {
                nip = nip.Substring(1);
            }
            Nip = nip;
        }
    }

    private async Task CheckSessionAsync()
    {
        var token = await AuthorizationService.GetKsefAccessTokenAsync();
        // A null token and an empty token both count as an expired session; the token's content is
        // not inspected.
        showSessionExpiredWarning = string.IsNullOrEmpty(token);
        StateHasChanged();
    }

    private void OpenLoginModal()
    {
        // Clears any earlier error so the red alert disappears as the user retries.
        errorMessage = null;
        showLoginModal = true;
    }

    private async Task OnLoginSuccess()
    {
        showSessionExpiredWarning = false;
        showLoginModal = false;
        errorMessage = null;
        if (OnSessionRestored.HasDelegate)
        {
            await OnSessionRestored.InvokeAsync();
        }
        StateHasChanged();
    }

    private void OnLoginError(string error)
    {
        errorMessage = error;
        // Unlike KsefLoginModal, which stays open on error, this closes it; the banner remains, so
        // the user can try again with the button.
        showLoginModal = false;
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (showSessionExpiredWarning)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "alert alert-warning d-flex align-items-center justify-content-between");
            builder.AddAttribute(2, "role", "alert");

            builder.OpenElement(3, "div");
            builder.AddMarkupContent(4, "<i class=\"bi bi-exclamation-triangle me-2\"></i>");
            builder.OpenElement(5, "strong");
            builder.AddContent(6, localizer["Account_KsefSession_Expired_Title"].Value);
            builder.CloseElement();
            builder.OpenElement(7, "span");
            builder.AddAttribute(8, "class", "ms-2");
            builder.AddContent(9, localizer["Account_KsefSession_Expired_Message"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(10, "button");
            builder.AddAttribute(11, "class", "btn btn-warning ms-3");
            builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenLoginModal));
            builder.AddMarkupContent(13, "<i class=\"bi bi-box-arrow-in-right me-1\"></i>");
            builder.AddContent(14, localizer["Account_KsefSession_Login"].Value);
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenComponent<KsefLoginModal>(15);
            builder.AddComponentParameter(16, "OnAuthenticated",
                EventCallback.Factory.Create(this, OnLoginSuccess));
            builder.AddComponentParameter(17, "OnError",
                EventCallback.Factory.Create<string>(this, OnLoginError));
            // Opening happens only through this parameter, and the modal loads its data when it
            // sees the value turn true.
            builder.AddComponentParameter(18, "IsVisible", showLoginModal);
            builder.AddComponentParameter(19, "IsVisibleChanged",
                EventCallback.Factory.Create<bool>(this, (bool value) => showLoginModal = value));
            builder.CloseComponent();
        }

        // Rendered apart from the banner, so an error stays visible until a reopen or a successful
        // login clears it.
        if (!string.IsNullOrEmpty(errorMessage))
        {
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "alert alert-danger");
            builder.AddAttribute(22, "role", "alert");
            builder.AddMarkupContent(23, "<i class=\"bi bi-exclamation-circle me-2\"></i>");
            builder.AddContent(24, errorMessage);
            builder.CloseElement();
        }
    }

    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
