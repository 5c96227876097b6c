/*
 * Asks KSeF for the processing status of each given outgoing invoice and writes the new state,
 * KSeF number, error text and UPO back to the stored invoice. Each invoice is handled in its own
 * try block, so one failure is recorded in FailedInvoices and the loop carries on. The session
 * status decides the state: a code of 400 or more means error, a UPO download URL means the UPO
 * state, code 200 means valid, and anything else stays pending. The stored record is reloaded by
 * id before it is changed, and the caller's object only supplies the reference numbers and the
 * downloaded UPO.
 */
using KSeF.Client.Core.Interfaces.Clients;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jallevio.Application.Actions.Invoice;

public class RefreshInvoiceKsefStatusAction
{
    private readonly IKSeFClient ksefClient;
    private readonly IOutgoingInvoiceRepository outgoingInvoiceRepository;
    private readonly IInvoiceStateRepository invoiceStateRepository;

    public RefreshInvoiceKsefStatusAction(IKSeFClient ksefClient, IOutgoingInvoiceRepository outgoingInvoiceRepository, IInvoiceStateRepository invoiceStateRepository)
    {
        this.ksefClient = ksefClient;
        this.outgoingInvoiceRepository = outgoingInvoiceRepository;
        this.invoiceStateRepository = invoiceStateRepository;
    }

    public async Task<RefreshInvoiceKsefStatusResult> ExecuteAsync(
        List<OutgoingInvoice> invoices,
        String accessToken,
        CancellationToken cancellationToken = default)
    {
        var result = new RefreshInvoiceKsefStatusResult
        {
            UpdatedInvoices = new List<long>(),
            FailedInvoices = new Dictionary<long, String>()
        };

        foreach (var invoice in invoices)
        {
            try
            {
                // Both reference numbers identify the invoice within its KSeF session, so without
                // them no status can be requested and the invoice fails without a call.
                if (String.IsNullOrEmpty(invoice.SessionReferenceNumber) || String.IsNullOrEmpty(invoice.InvoiceReferenceNumber))
                {
                    result.FailedInvoices[invoice.Id] = "Brak numeru referencyjnego sesji lub faktury";
                    continue;
                }

                var sessionInvoice = await ksefClient.GetSessionInvoiceAsync(
                    invoice.SessionReferenceNumber,
                    invoice.InvoiceReferenceNumber,
                    accessToken,
                    cancellationToken);

                String newStatus;
                String errorMessage = null;
                // Starts from the stored KSeF number, so the error and pending branches leave it
                // unchanged.
                var ksefReferenceNumber = invoice.KsefReferenceNumber;

                // The error check comes first, so a code of 400 or more wins even when a UPO URL
                // is present; when details exist they are appended after " | " and separated by ",
                // ".
                if (sessionInvoice.Status.Code >= 400)
                {
                    newStatus = invoiceStateRepository.SentErrorState;
                    errorMessage = $"Kod: {sessionInvoice.Status.Code}, {sessionInvoice.Status.Description}";

                    if (sessionInvoice.Status.Details != null && sessionInvoice.Status.Details.Any())
                    {
                        errorMessage += " | " + String.Join(", ", sessionInvoice.Status.Details);
                    }
                }
                else if (sessionInvoice.UpoDownloadUrl != null)
                {
                    newStatus = invoiceStateRepository.SentUpoState;
                    ksefReferenceNumber = sessionInvoice.KsefNumber;

                    // A failed UPO download does not stop the update: the state still becomes the
                    // UPO state, and the failure text is saved as the error message.
                    try
                    {
                        var upo = await ksefClient.GetSessionInvoiceUpoByReferenceNumberAsync(
                            invoice.SessionReferenceNumber,
                            invoice.InvoiceReferenceNumber,
                            accessToken,
                            cancellationToken);
                        // Kept on the caller's object and copied to the reloaded record further
                        // down.
                        invoice.InvoiceUpo = upo;
                    }
                    catch (Exception upoEx)
                    {
                        errorMessage = $"Nie udało się pobrać UPO: {upoEx.Message}";
                    }
                }
                else if (sessionInvoice.Status.Code == 200)
                {
                    newStatus = invoiceStateRepository.SentValidState;
                    ksefReferenceNumber = sessionInvoice.KsefNumber;
                }
                else
                {
                    newStatus = invoiceStateRepository.SentPendingState;
                }

                // Reloads the invoice so the change is applied to the stored record rather than to
                // the instance the caller passed in.
                var invoiceToUpdate = await outgoingInvoiceRepository.GetByIdAsync(invoice.Id);
                if (invoiceToUpdate == null)
                {
                    result.FailedInvoices[invoice.Id] = "Faktura nie została znaleziona w bazie danych";
                    continue;
                }

                invoiceToUpdate.Status = newStatus;
                invoiceToUpdate.KsefReferenceNumber = ksefReferenceNumber;
                // Clears any earlier error when this check produced none, because errorMessage
                // stays null outside the error branch and the UPO-failure branch.
                invoiceToUpdate.LastErrorMessage = errorMessage;

                // The stored UPO is only overwritten when a value is present, so an empty value
                // never erases an existing one.
                if (!String.IsNullOrEmpty(invoice.InvoiceUpo))
                {
                    invoiceToUpdate.InvoiceUpo = invoice.InvoiceUpo;
                }

                await outgoingInvoiceRepository.UpdateAsync(invoiceToUpdate);
                result.UpdatedInvoices.Add(invoice.Id);
            }
            catch (Exception ex)
            {
                // Any exception, including cancellation, a failed status request or a failed save,
                // marks only this invoice as failed, and later invoices are still processed.
                result.FailedInvoices[invoice.Id] = $"Błąd podczas sprawdzania statusu: {ex.Message}";
            }
        }

        // True when at least one invoice was updated or none failed: 3 updated and 2 failed gives
        // true, 0 updated and 1 failed gives false, and an empty list gives true.
        result.Success = result.UpdatedInvoices.Count > 0 || result.FailedInvoices.Count == 0;

        // With failures and no updates the message says that nothing was updated; with both it
        // reports counts, for example 3 updated and errors for 2.
        if (result.FailedInvoices.Count > 0 && result.UpdatedInvoices.Count == 0)
        {
            result.ErrorMessage = "Nie udało się zaktualizować żadnej faktury";
        }
        else if (result.FailedInvoices.Count > 0)
        {
            result.ErrorMessage = $"Zaktualizowano {result.UpdatedInvoices.Count} faktur, błędy dla {result.FailedInvoices.Count} faktur";
        }

        return result;
    }
}

/// <summary>
/// Failed invoices are keyed by invoice id, so if an id appears twice in the input only its last
/// error message is kept.
/// </summary>
public class RefreshInvoiceKsefStatusResult
{
    public bool Success { get; set; }
    public String ErrorMessage { get; set; }
    public List<long> UpdatedInvoices { get; set; } = new();
    public Dictionary<long, String> FailedInvoices { get; set; } = new();
}
