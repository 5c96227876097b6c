/*
 * Adds a subject role and last error to the shared invoice columns. InvoiceXml reads and writes
 * CompressedInvoiceXml as text, and a null value is stored as compressed empty text.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Jallevio.Domain.Invoices;

public class IncomingInvoice : InvoiceBase
{
    public string SubjectRole { get; set; } = string.Empty;
    public string? LastErrorMessage { get; set; }

    [NotMapped]
    public string InvoiceXml
    {
        get => Decompress(CompressedInvoiceXml)!;
        set => CompressedInvoiceXml = Compress(value ?? string.Empty)!;
    }
}
