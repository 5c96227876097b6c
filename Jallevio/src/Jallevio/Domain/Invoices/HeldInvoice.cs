/*
 * Keeps an invoice's shared columns while it is on hold, with the hold time, user, reason and an
 * optional note.
 */
namespace Jallevio.Domain.Invoices;

public class HeldInvoice : InvoiceBase
{
    public string SubjectRole { get; set; } = string.Empty;
    public DateTime HeldAtUtc { get; set; }
    public string HeldByUserName { get; set; } = string.Empty;
    public string HoldReason { get; set; } = string.Empty;
    public string? HoldNote { get; set; }
}
