/*
 * Code-behind for a dialog that revokes a KSeF certificate. OnConfirmRevoke gets a KSeF access
 * token and calls the revoke action with the certificate serial number and the chosen reason. On
 * success it closes the dialog and notifies the parent, and any failure is shown in the dialog as
 * errorMessage. OnCancelRevoke closes the dialog and resets the error and the reason.
 */
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using KSeF.Client.Core.Models.Certificates;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Account.Components;

public partial class RevokeCertificateDialog
{
    [Inject]
    private RevokeCertificateAction RevokeCertificateAction { get; set; } = default!;

    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = default!;

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public CertificateInfo? Certificate { get; set; }

    [Parameter]
    public EventCallback OnCertificateRevoked { get; set; }

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;
    private bool isProcessing = false;
    private CertificateRevocationReason selectedReason = CertificateRevocationReason.Unspecified;
    private string? errorMessage = null;

    private async Task OnConfirmRevoke()
    {
        // With no certificate set, confirming does nothing and shows no message.
        if (Certificate == null)
            return;

        // A render is requested before the first await so the processing state shows while the
        // token and revoke calls run.
        isProcessing = true;
        errorMessage = null;
        StateHasChanged();

        try
        {
            // Pobierz token sesji KSeF
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
            if (string.IsNullOrEmpty(accessToken))
            {
                errorMessage = localizer["Account_KsefLimits_AuthRequired"];
                // Returning here still runs the finally block, which clears isProcessing and
                // re-renders with the message.
                return;
            }

            // Unieważnij certyfikat przez KSeF API
            await RevokeCertificateAction.ExecuteAsync(
                Certificate.CertificateSerialNumber,
                selectedReason,
                accessToken);

            // Zamknij dialog i powiadom rodzica
            IsVisible = false;
            // IsVisibleChanged lets a parent using two-way binding see the dialog close, and the
            // revoked event is raised after it.
            await IsVisibleChanged.InvokeAsync(false);
            await OnCertificateRevoked.InvokeAsync();
        }
        catch (Exception ex)
        {
            errorMessage = ex.Message;
        }
        finally
        {
            isProcessing = false;
            StateHasChanged();
        }
    }

    private async Task OnCancelRevoke()
    {
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
        errorMessage = null;
        selectedReason = CertificateRevocationReason.Unspecified;
    }
}
