/*
 * Plain counters for outgoing invoices, grouped by period, validation result and KSeF sending
 * state; the class itself enforces no relation between the totals.
 */
namespace Jallevio.Application.DTOs.Invoice;

public class OutgoingInvoicesSummary
{
    public int TotalCount { get; set; }
    public int ThisYearCount { get; set; }
    public int ThisMonthCount { get; set; }
    public int ValidCount { get; set; }
    public int InvalidCount { get; set; }
    public int SentErrorCount { get; set; }
    public int SentPendingCount { get; set; }
    public int SentUpoCount { get; set; }
}
