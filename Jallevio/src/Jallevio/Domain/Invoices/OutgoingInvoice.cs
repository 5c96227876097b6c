/*
 * An outgoing invoice with reference numbers, a last error and an optional UPO. Each XML is held
 * compressed and read or written as text through the base helpers.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Jallevio.Domain.Invoices;

public class OutgoingInvoice : InvoiceBase
{
    public string? InvoiceReferenceNumber { get; set; }
    public string? SessionReferenceNumber { get; set; }
    public string? LastErrorMessage { get; set; }
    public byte[]? CompressedInvoiceUpo { get; set; }

    [NotMapped]
    public string InvoiceXml
    {
        get => Decompress(CompressedInvoiceXml)!;
        // Null becomes compressed empty text, so CompressedInvoiceXml is never set to null here.
        set => CompressedInvoiceXml = Compress(value ?? string.Empty)!;
    }

    [NotMapped]
    public string? InvoiceUpo
    {
        get => Decompress(CompressedInvoiceUpo);
        // Unlike InvoiceXml, null passes straight through: Compress(null) stores null, and reading
        // gives null back.
        set => CompressedInvoiceUpo = Compress(value);
    }
}
