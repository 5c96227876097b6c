/*
 * Result of a send: an overall flag, an optional error and session reference, and invoice ids
 * split into successes and failures with reasons.
 */
namespace Jallevio.Application.Actions.Invoice;

public class SendInvoicesToKsefResult
{
    public bool Success { get; set; }
    public string? ErrorMessage { get; set; }
    public string? SessionReferenceNumber { get; set; }
    public List<long> SuccessfulInvoices { get; set; } = new();
    public Dictionary<long, string> FailedInvoices { get; set; } = new();
}
