/*
 * Keeps an incoming invoice's shared columns after deletion, adding when and by whom it was
 * deleted.
 */
namespace Jallevio.Domain.Invoices;

public class DeletedIncomingInvoice : InvoiceBase
{
    public string SubjectRole { get; set; } = string.Empty;
    public string? LastErrorMessage { get; set; }
    public DateTime DeletedAtUtc { get; set; }
    public string DeletedBy { get; set; } = string.Empty;
}
