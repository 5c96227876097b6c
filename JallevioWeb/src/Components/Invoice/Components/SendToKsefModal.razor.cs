/*
 * Modal that sends the given outgoing invoices to KSeF with the user's KSeF access token. Opening
 * it through IsVisible clears the sending flag, the error and the previous result, and notifies
 * the parent. OnSendClick checks and fetches the token, runs SendInvoicesToKsefAction, then raises
 * OnSuccess or shows an error. Cancel and Close both hide the modal.
 */
using Jallevio.Application.Actions.Invoice;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Invoice.Components;

public partial class SendToKsefModal
{
    private bool isVisible;
    private bool isSending;
    private string? errorMessage;
    private SendInvoicesToKsefResult? sendResult;
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    [Parameter]
    public bool IsVisible
    {
        get => isVisible;
        set
        {
            // Blazor re-assigns parameters on each parent render, so state is reset and the parent
            // notified only on a real change of value.
            if (isVisible != value)
            {
                isVisible = value;
                if (value)
                {
                    // Reset state when opening
                    isSending = false;
                    errorMessage = null;
                    sendResult = null;
                }
                // A property setter cannot await, so the callback is started without waiting for
                // it.
                IsVisibleChanged.InvokeAsync(value);
            }
        }
    }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public EventCallback OnSuccess { get; set; }

    [Parameter]
    public List<OutgoingInvoice> Invoices { get; set; } = new();

    [Parameter]
    public int InvoiceCount { get; set; }

    [Inject]
    private SendInvoicesToKsefAction SendInvoicesToKsefAction { get; set; } = default!;

    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = default!;

    private async Task OnSendClick()
    {
        if (SendInvoicesToKsefAction == null || AuthorizationService == null)
        {
            errorMessage = localizer["Invoice_ServiceNotAvailable"];
            return;
        }

        // Check if KSeF access token is available
        var hasToken = await AuthorizationService.HasValidKsefAccessTokenAsync();
        // On an expired session the method returns before the try block, so isSending is never
        // set.
        if (!hasToken)
        {
            errorMessage = localizer["Account_KsefSession_Expired_Message"];
            return;
        }

        try
        {
            isSending = true;
            errorMessage = null;
            // Re-render before the awaits below so the sending state is visible while the call is
            // in progress.
            StateHasChanged();

            var authToken = await AuthorizationService.GetKsefAccessTokenAsync();
            // The token can still be empty after the validity check. This early return still runs
            // the finally block, which clears isSending.
            if (string.IsNullOrEmpty(authToken))
            {
                errorMessage = localizer["Account_KsefSession_Expired_Message"];
                return;
            }

            sendResult = await SendInvoicesToKsefAction.ExecuteAsync(
                Invoices,
                authToken);

            // On success only the parent is notified and the modal's visibility is left unchanged.
            // On failure the action's own message is shown.
            if (sendResult.Success)
            {
                await OnSuccess.InvokeAsync();
            }
            else
            {
                errorMessage = sendResult.ErrorMessage;
            }
        }
        catch (Exception ex)
        {
            // For example, the localized send-error text followed by ": " and the exception
            // message.
            errorMessage = $"{localizer["Invoice_SendError"]}: {ex.Message}";
        }
        finally
        {
            isSending = false;
            StateHasChanged();
        }
    }

    private async Task OnCancelClick()
    {
        // The setter raises IsVisibleChanged only if the value changed, while the next line
        // notifies the parent in every case.
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    private async Task OnCloseClick()
    {
        // Same steps as cancelling: the modal is hidden and the parent is told it is no longer
        // visible.
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }
}
