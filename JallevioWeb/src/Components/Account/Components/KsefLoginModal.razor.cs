/*
 * Shows a modal Syncfusion dialog that hosts KsefLoginControl and passes it the current company's
 * tax number and the user's active KSeF certificates. Visibility is two-way bound: the parent
 * passes IsVisible and is told of changes through IsVisibleChanged. Success, cancel, overlay click
 * and the close icon each set IsVisible to false and raise that callback. Data loads after a
 * render in which IsVisible turned from false to true, and a second render then pushes it into the
 * child. A successful login closes the dialog before OnAuthenticated is raised, while a login
 * error only forwards the message and leaves the dialog open.
 */
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.DTOs;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Account.Components;

[KsefLoginModal.InteractiveServerRenderModeAttribute]
public class KsefLoginModal : ComponentBase
{
    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public EventCallback OnAuthenticated { get; set; }

    [Parameter]
    public EventCallback<string> OnError { get; set; }

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = null!;

    [Inject]
    private CompanyService CompanyService { get; set; } = null!;

    [Inject]
    private GetKsefCertificatesListByApplicationUserIdAction GetKsefCertificatesList { get; set; } = null!;

    private KsefLoginControl? loginControl;
    private List<KsefCertificateListItem> availableCertificates = [];
    private string nip = string.Empty;
    /// <summary>
    /// IsVisible as it was at the previous render; comparing against it finds the false-to-true
    /// edge, so data loads once per opening rather than on every render.
    /// </summary>
    private bool wasVisible;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        // Data loads each time the dialog becomes visible, including when a parent opens it
        // later by flipping IsVisible.
        var opened = IsVisible && !wasVisible;
        wasVisible = IsVisible;
        if (opened)
        {
            await LoadDataAsync();
            // The load ran after rendering, so another render is needed for the fetched NIP and
            // certificates to reach KsefLoginControl; wasVisible is already true, so that render
            // does not load again.
            StateHasChanged();
        }
    }

    /// <summary>
    /// If there is no current company, nip keeps the value from an earlier opening; if there is no
    /// user, the previous certificate list stays in place.
    /// </summary>
    private async Task LoadDataAsync()
    {
        // Pobierz NIP z obecnej firmy
        if (CompanyService.CurrentCompany != null)
        {
            // Usuń prefiks "PL" jeśli istnieje
            nip = CompanyService.CurrentCompany.VatIdNumber ?? string.Empty;
            // Strips every leading non-digit character, not only a country prefix: "PL1234567890"
            // becomes "1234567890", and a value with no digits becomes empty.
            while (nip.Length > 0 && !char.IsAsciiDigit(nip[0]))
            {
                nip = nip.Substring(1);
            }
        }

        // Załaduj certyfikaty KSeF użytkownika (tylko aktywne)
        var user = await AuthorizationService.GetApplicationUserAsync();
        if (user != null)
        {
            availableCertificates = await GetKsefCertificatesList.ExecuteAsync(user.Id);
            // Keeps only non-enrollment entries whose status string is exactly "Active"; the
            // comparison is case-sensitive.
            availableCertificates = availableCertificates
                .Where(c => !c.IsEnrollment && c.CertificateStatus == "Active")
                .ToList();
        }
    }

    private async Task OnLoginSuccess()
    {
        // Closing first means the parent's bound flag is already false when it reacts to
        // OnAuthenticated.
        await CloseModalAsync();

        if (OnAuthenticated.HasDelegate)
        {
            await OnAuthenticated.InvokeAsync();
        }
    }

    private async Task OnLoginError(string errorMessage)
    {
        // Modal pozostaje otwarty, aby użytkownik mógł spróbować ponownie lub anulować
        // Powiadomienie do rodzica (jeśli potrzebne)
        if (OnError.HasDelegate)
        {
            await OnError.InvokeAsync(errorMessage);
        }
    }

    private async Task OnLoginCancelled()
    {
        await CloseModalAsync();
    }

    /// <summary>
    /// A click on the modal overlay is handled the same way as cancelling.
    /// </summary>
    private async Task OnOverlayClick(OverlayModalClickEventArgs args)
    {
        await CloseModalAsync();
    }

    /// <summary>
    /// Setting the local flag lets this component hide the dialog on its next render even when no
    /// parent is bound; invoking an EventCallback with no delegate does nothing.
    /// </summary>
    private async Task CloseModalAsync()
    {
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(IsVisible);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfDialog>(0);
        builder.AddComponentParameter(1, "Width", "600px");
        builder.AddComponentParameter(2, "IsModal", true);
        builder.AddComponentParameter(3, "ShowCloseIcon", true);
        // The dialog's visibility is driven entirely by the IsVisible parameter.
        builder.AddComponentParameter(4, "Visible", IsVisible);
        // Closing through the dialog's own close icon updates the local IsVisible and raises
        // IsVisibleChanged, so a bound parent flag follows it.
        builder.AddComponentParameter(5, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, async (bool value) =>
            {
                IsVisible = value;
                await IsVisibleChanged.InvokeAsync(value);
            }));
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(dialogBuilder =>
        {
            dialogBuilder.OpenComponent<DialogTemplates>(7);
            dialogBuilder.AddComponentParameter(8, "Header", (RenderFragment)(headerBuilder =>
            {
                headerBuilder.AddMarkupContent(9, "<i class=\"bi bi-box-arrow-in-right me-2\"></i>");
                headerBuilder.AddContent(10, localizer["Account_KsefLogin_Title"].Value);
            }));
            dialogBuilder.AddComponentParameter(11, "Content", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenComponent<KsefLoginControl>(12);
                contentBuilder.AddComponentParameter(13, "AvailableCertificates", availableCertificates);
                contentBuilder.AddComponentParameter(14, "Nip", nip);
                // The cancel button is shown so the user can leave without logging in, which
                // reaches OnLoginCancelled and closes the dialog.
                contentBuilder.AddComponentParameter(15, "ShowCancelButton", true);
                contentBuilder.AddComponentParameter(16, "OnAuthenticated",
                    EventCallback.Factory.Create(this, OnLoginSuccess));
                contentBuilder.AddComponentParameter(17, "OnError",
                    EventCallback.Factory.Create<string>(this, OnLoginError));
                contentBuilder.AddComponentParameter(18, "OnCancelled",
                    EventCallback.Factory.Create(this, OnLoginCancelled));
                contentBuilder.AddComponentReferenceCapture(19, component => loginControl = (KsefLoginControl)component);
                contentBuilder.CloseComponent();
            }));
            dialogBuilder.CloseComponent();

            dialogBuilder.OpenComponent<DialogEvents>(20);
            dialogBuilder.AddComponentParameter(21, "OnOverlayModalClick",
                EventCallback.Factory.Create<OverlayModalClickEventArgs>(this, OnOverlayClick));
            dialogBuilder.CloseComponent();

            dialogBuilder.OpenComponent<DialogAnimationSettings>(22);
            dialogBuilder.AddComponentParameter(23, "Effect", DialogEffect.Fade);
            dialogBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Pins the component to interactive server rendering, so its callbacks and after-render
    /// loading run on a live circuit.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
