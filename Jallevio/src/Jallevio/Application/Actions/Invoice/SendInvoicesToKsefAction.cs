/*
 * Sends a batch of outgoing invoices to KSeF in a single online session. It opens an encrypted
 * session, encrypts and sends each invoice's XML, saves the result for each invoice, and then
 * closes the session. Each invoice has its own try block, so a failed invoice is saved with the
 * error state and the others are still sent. After the close, invoices that are still pending are
 * rechecked through the refresh action a few times with growing delays, and any that remain
 * pending are queued for background monitoring. A failure outside the per-invoice handling marks
 * the whole result unsuccessful and leads to one more attempt to close the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.OnlineSession;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class SendInvoicesToKsefAction
{
    private readonly IKSeFClient ksefClient;
    private readonly ICryptographyService cryptographyService;
    private readonly IOutgoingInvoiceRepository outgoingInvoiceRepository;
    private readonly IInvoiceStateRepository invoiceStateRepository;
    private readonly RefreshInvoiceKsefStatusAction refreshInvoiceKsefStatusAction;
    private readonly IInvoiceStatusMonitoringService invoiceStatusMonitoringService;

    public SendInvoicesToKsefAction(IKSeFClient ksefClient, ICryptographyService cryptographyService, IOutgoingInvoiceRepository outgoingInvoiceRepository, IInvoiceStateRepository invoiceStateRepository, RefreshInvoiceKsefStatusAction refreshInvoiceKsefStatusAction, IInvoiceStatusMonitoringService invoiceStatusMonitoringService)
    {
        this.ksefClient = ksefClient;
        this.cryptographyService = cryptographyService;
        this.outgoingInvoiceRepository = outgoingInvoiceRepository;
        this.invoiceStateRepository = invoiceStateRepository;
        this.refreshInvoiceKsefStatusAction = refreshInvoiceKsefStatusAction;
        this.invoiceStatusMonitoringService = invoiceStatusMonitoringService;
    }

    public async Task<SendInvoicesToKsefResult> ExecuteAsync(
        List<OutgoingInvoice> invoices,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        var result = new SendInvoicesToKsefResult
        {
            SuccessfulInvoices = new List<long>(),
            FailedInvoices = new Dictionary<long, string>()
        };

        OpenOnlineSessionResponse openSession = null;
        // Stays empty until the session opens, which lets the outer catch tell whether there is a
        // session to close.
        var sessionReferenceNumber = string.Empty;

        try
        {
            // One key and IV serve the whole session: the encrypted symmetric key and the IV go
            // into the open request, and the cipher key and IV encrypt every invoice below.
            var encryptionData = cryptographyService.GetEncryptionData();
            var openSessionRequest = OpenOnlineSessionRequestBuilder.Create()
                .WithFormCode(
                    SystemCodeHelper.GetSystemCode(SystemCode.FA3),
                    SystemCodeHelper.GetSchemaVersion(SystemCode.FA3),
                    SystemCodeHelper.GetValue(SystemCode.FA3)
                )
                .WithEncryption(
                    encryptionData.EncryptionInfo.EncryptedSymmetricKey,
                    encryptionData.EncryptionInfo.InitializationVector)
                .Build();

            openSession = await ksefClient.OpenOnlineSessionAsync(openSessionRequest, accessToken, cancellationToken);
            sessionReferenceNumber = openSession.ReferenceNumber;
            result.SessionReferenceNumber = sessionReferenceNumber;

            foreach (var invoice in invoices)
            {
                try
                {
                    var invoiceXml = invoice.InvoiceXml;
                    if (string.IsNullOrEmpty(invoiceXml))
                    {
                        result.FailedInvoices[invoice.Id] = "Brak XML faktury";
                        // Saved with the error state and the session number but no invoice
                        // reference, so the status checks later skip this invoice.
                        await UpdateInvoiceStatus(invoice, null, sessionReferenceNumber, invoiceStateRepository.SentErrorState, "Brak XML faktury");
                        continue;
                    }

                    var invoiceBytes = Encoding.UTF8.GetBytes(invoiceXml);
                    var encryptedInvoice = cryptographyService.EncryptBytesWithAES256(invoiceBytes, encryptionData.CipherKey, encryptionData.CipherIv);

                    // Hash and size are taken for both the plain bytes and the encrypted bytes,
                    // and the request carries both pairs.
                    var metadata = cryptographyService.GetMetaData(invoiceBytes);
                    var encryptedMetadata = cryptographyService.GetMetaData(encryptedInvoice);

                    var sendInvoiceRequest = SendInvoiceOnlineSessionRequestBuilder.Create()
                        .WithInvoiceHash(metadata.HashSHA, metadata.FileSize)
                        .WithEncryptedDocumentHash(encryptedMetadata.HashSHA, encryptedMetadata.FileSize)
                        .WithEncryptedDocumentContent(Convert.ToBase64String(encryptedInvoice))
                        .WithOfflineMode(false)
                        .Build();

                    var sendResponse = await ksefClient.SendOnlineSessionInvoiceAsync(sendInvoiceRequest, sessionReferenceNumber, accessToken, cancellationToken);

                    // Saves the reference KSeF returned for this invoice together with the pending
                    // state; the session and invoice references are what the status checks below
                    // look for.
                    await UpdateInvoiceStatus(invoice, sendResponse.ReferenceNumber, sessionReferenceNumber, invoiceStateRepository.SentPendingState, null);
                    result.SuccessfulInvoices.Add(invoice.Id);
                }
                catch (Exception ex)
                {
                    var errorMessage = $"Błąd podczas wysyłania faktury: {ex.Message}";
                    result.FailedInvoices[invoice.Id] = errorMessage;
                    // If this save throws, the exception leaves the loop and reaches the outer
                    // catch, which fails the whole batch.
                    await UpdateInvoiceStatus(invoice, null, sessionReferenceNumber, invoiceStateRepository.SentErrorState, errorMessage);
                }
            }

            // An exception from this close goes to the outer catch, which then tries once more to
            // close the session.
            await ksefClient.CloseOnlineSessionAsync(sessionReferenceNumber, accessToken, cancellationToken);

            // The session is already closed here, so a failed or cancelled status check does not
            // fail the batch; unfinished invoices are still handed to background monitoring.
            try
            {
                await PerformImmediateStatusChecksAsync(invoices, accessToken, cancellationToken);
            }
            catch
            {
            }

            // Success only means that the session ran to the end; failures of single invoices are
            // listed in FailedInvoices.
            result.Success = true;
        }
        catch (Exception ex)
        {
            result.Success = false;
            result.ErrorMessage = $"Błąd podczas wysyłania faktur do KSeF: {ex.Message}";

            // The close is only tried if a session was opened, and errors from it are swallowed so
            // that the original error message is kept.
            if (!string.IsNullOrEmpty(sessionReferenceNumber))
            {
                try
                {
                    await ksefClient.CloseOnlineSessionAsync(sessionReferenceNumber, accessToken, cancellationToken);
                }
                catch
                {
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Changes the caller's invoice object before saving it, so the in-memory list already carries
    /// the references that PerformImmediateStatusChecksAsync filters on.
    /// </summary>
    private async Task UpdateInvoiceStatus(OutgoingInvoice invoice, string invoiceReferenceNumber, string sessionReferenceNumber, string invoiceState, string errorMessage)
    {
        invoice.InvoiceReferenceNumber = invoiceReferenceNumber;
        invoice.SessionReferenceNumber = sessionReferenceNumber;
        invoice.Status = invoiceState;
        invoice.LastErrorMessage = errorMessage;

        await outgoingInvoiceRepository.UpdateAsync(invoice);
    }

    /// <summary>
    /// Only invoices that carry both references, meaning they were saved as sent, are tracked by
    /// id.
    /// </summary>
    private async Task PerformImmediateStatusChecksAsync(List<OutgoingInvoice> sentInvoices, string accessToken, CancellationToken cancellationToken)
    {
        var pending = sentInvoices
            .Where(i => !string.IsNullOrEmpty(i.SessionReferenceNumber) && !string.IsNullOrEmpty(i.InvoiceReferenceNumber))
            .Select(i => i.Id)
            .ToHashSet();

        if (pending.Count == 0)
        {
            return;
        }

        // Reloads each tracked id and drops it from pending once the invoice is missing or has
        // left the pending state, so pending shrinks as KSeF finishes invoices.
        async Task<List<OutgoingInvoice>> getPending()
        {
            var invoicesToCheck = new List<OutgoingInvoice>();
            // Loops over a copy, because the loop body removes ids from pending.
            foreach (var id in pending.ToList())
            {
                var inv = await outgoingInvoiceRepository.GetByIdAsync(id);
                if (inv == null || inv.Status != invoiceStateRepository.SentPendingState)
                {
                    pending.Remove(id);
                    continue;
                }
                invoicesToCheck.Add(inv);
            }
            return invoicesToCheck;
        }

        try
        {
            // Allows up to four refresh rounds: one at once and then after waits of 1, 2 and 2
            // seconds, about 5 seconds in total, with a reload after each round so pending stays
            // current.
            var invoicesToCheck = await getPending();
            if (invoicesToCheck.Count > 0)
            {
                // The refresh action saves the new states itself; its result is not read, because
                // getPending reads the stored state.
                await refreshInvoiceKsefStatusAction.ExecuteAsync(invoicesToCheck, accessToken, cancellationToken);
                invoicesToCheck = await getPending();
            }

            if (pending.Count > 0)
            {
                // If cancelled, the delay throws, and the finally block still queues whatever is
                // pending.
                await Task.Delay(1000, cancellationToken);
                invoicesToCheck = await getPending();

                if (invoicesToCheck.Count > 0)
                {
                    await refreshInvoiceKsefStatusAction.ExecuteAsync(invoicesToCheck, accessToken, cancellationToken);
                    invoicesToCheck = await getPending();
                }
            }

            if (pending.Count > 0)
            {
                await Task.Delay(2000, cancellationToken);
                invoicesToCheck = await getPending();

                if (invoicesToCheck.Count > 0)
                {
                    await refreshInvoiceKsefStatusAction.ExecuteAsync(invoicesToCheck, accessToken, cancellationToken);
                    invoicesToCheck = await getPending();
                }
            }

            if (pending.Count > 0)
            {
                await Task.Delay(2000, cancellationToken);
                invoicesToCheck = await getPending();

                if (invoicesToCheck.Count > 0)
                {
                    await refreshInvoiceKsefStatusAction.ExecuteAsync(invoicesToCheck, accessToken, cancellationToken);
                    invoicesToCheck = await getPending();
                }
            }
        }
        finally
        {
            // Invoices still pending after the last check, or when checking stops early, are
            // queued for background monitoring with the same access token.
            if (pending.Count > 0)
            {
                var monitoringRequests = pending
                    .Select(id => new InvoiceMonitoringRequest
                    {
                        InvoiceId = id,
                        AccessToken = accessToken
                    })
                    .ToList();

                // Ids already dropped as finished are not queued: if 3 of 5 tracked invoices left
                // the pending state, only the other 2 are enqueued.
                invoiceStatusMonitoringService.EnqueueRange(monitoringRequests);
            }
        }
    }
}
