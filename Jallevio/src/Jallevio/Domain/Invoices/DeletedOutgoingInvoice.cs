/*
 * Keeps an outgoing invoice's shared columns after deletion, with its reference numbers, last
 * error and compressed UPO bytes, plus the deletion time and user.
 */
namespace Jallevio.Domain.Invoices;

public class DeletedOutgoingInvoice : InvoiceBase
{
    public string? InvoiceReferenceNumber { get; set; }
    public string? SessionReferenceNumber { get; set; }
    public string? LastErrorMessage { get; set; }
    public byte[]? CompressedInvoiceUpo { get; set; }
    public DateTime DeletedAtUtc { get; set; }
    public string DeletedBy { get; set; } = string.Empty;
}
