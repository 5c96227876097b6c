/*
 * Validates a batch of outgoing invoices and records the outcome on each. Only invoices whose
 * Status exactly equals the given imported status (a case-sensitive string match) are processed.
 * For each, the stored invoice is reloaded by id and its InvoiceXml deserialized to a Faktura,
 * which VerifyInvoiceAction checks. Its Status is then set to the valid or invalid state and
 * saved. Per-invoice problems are caught and recorded in FailedInvoices, so one bad invoice does
 * not stop the rest, and Success means no invoice failed.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class VerifyOutgoingInvoicesAction
{
    private readonly VerifyInvoiceAction _verifyInvoiceAction;
    private readonly IXmlInvoiceSerializer _xmlInvoiceSerializer;
    private readonly IOutgoingInvoiceRepository _outgoingInvoiceRepository;
    private readonly IInvoiceStateRepository _invoiceStateRepository;

    public VerifyOutgoingInvoicesAction(
        VerifyInvoiceAction verifyInvoiceAction,
        IXmlInvoiceSerializer xmlInvoiceSerializer,
        IOutgoingInvoiceRepository outgoingInvoiceRepository,
        IInvoiceStateRepository invoiceStateRepository)
    {
        _verifyInvoiceAction = verifyInvoiceAction ?? throw new ArgumentNullException(nameof(verifyInvoiceAction));
        _xmlInvoiceSerializer = xmlInvoiceSerializer ?? throw new ArgumentNullException(nameof(xmlInvoiceSerializer));
        _outgoingInvoiceRepository = outgoingInvoiceRepository ?? throw new ArgumentNullException(nameof(outgoingInvoiceRepository));
        _invoiceStateRepository = invoiceStateRepository ?? throw new ArgumentNullException(nameof(invoiceStateRepository));
    }

    public async Task<VerifyOutgoingInvoicesResult> ExecuteAsync(List<OutgoingInvoice> invoices, string importedStatus)
    {
        var result = new VerifyOutgoingInvoicesResult();

        // Filter invoices by imported status
        var invoicesToVerify = invoices
            .Where(i => i.Status == importedStatus)
            .ToList();

        // An empty selection returns early with ErrorMessage set and Success left false, which
        // reports it differently from a batch where every invoice fails.
        if (invoicesToVerify.Count == 0)
        {
            result.ErrorMessage = "No invoices with imported status found";
            return result;
        }

        // Verify each invoice
        foreach (var invoice in invoicesToVerify)
        {
            // An invoice that stops before its update (not found, empty XML, unreadable XML, or an
            // exception) keeps its stored status; only invoices that reach verification get a new
            // one.
            try
            {
                // Get the full invoice entity with InvoiceXml
                var fullInvoice = await _outgoingInvoiceRepository.GetByIdAsync(invoice.Id);
                if (fullInvoice == null)
                {
                    result.FailedInvoices[invoice.Id] = "Invoice not found";
                    continue;
                }

                // Check if InvoiceXml is available
                if (string.IsNullOrEmpty(fullInvoice.InvoiceXml))
                {
                    result.FailedInvoices[invoice.Id] = "Invoice XML is empty";
                    continue;
                }

                // Deserialize XML to Faktura
                var faktura = _xmlInvoiceSerializer.Deserialize(fullInvoice.InvoiceXml);
                if (faktura == null)
                {
                    result.FailedInvoices[invoice.Id] = "Failed to deserialize invoice XML";
                    continue;
                }

                // Verify invoice
                var verificationResult = await _verifyInvoiceAction.ExecuteAsync(faktura);

                // Update status based on verification result
                fullInvoice.Status = verificationResult.IsValid 
                    ? _invoiceStateRepository.ValidState 
                    : _invoiceStateRepository.InvalidState;
                fullInvoice.UpdatedAt = DateTime.UtcNow;
                // Invalid invoices are saved with the invalid state as well, so they both change
                // status and appear in FailedInvoices.
                await _outgoingInvoiceRepository.UpdateAsync(fullInvoice);

                if (verificationResult.IsValid)
                {
                    result.VerifiedInvoices.Add(invoice.Id);
                }
                else
                {
                    // The failure text joins every message, warnings included, with '; ', giving
                    // for example 'Validation failed: A; B'.
                    result.FailedInvoices[invoice.Id] = $"Validation failed: {string.Join("; ", verificationResult.Errors.Select(e => e.Message))}";
                }
            }
            catch (Exception ex)
            {
                result.FailedInvoices[invoice.Id] = $"Error during verification: {ex.Message}";
            }
        }

        // Success is true only when the dictionary is empty; in a batch of 3 with 1 failure,
        // VerifiedInvoices holds 2 ids and Success is false.
        result.Success = result.FailedInvoices.Count == 0;
        return result;
    }
}

/// <summary>
/// Outcome of a batch run; each processed invoice id goes into VerifiedInvoices or into
/// FailedInvoices with a reason.
/// </summary>
public class VerifyOutgoingInvoicesResult
{
    public bool Success { get; set; }
    public List<long> VerifiedInvoices { get; set; } = new();
    public Dictionary<long, string> FailedInvoices { get; set; } = new();
    public string? ErrorMessage { get; set; }
}
