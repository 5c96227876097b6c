/*
 * Subclasses expose their XML as text by passing it through Compress and Decompress, which
 * round-trip a string through UTF-8 and GZip.
 */
using System.IO.Compression;
using System.Text;

namespace Jallevio.Domain.Invoices;

/// <summary>
/// Columns every invoice table shares. The XML is stored GZip-compressed; the text views are not mapped.
/// </summary>
public abstract class InvoiceBase
{
    public long Id { get; set; }
    public int CompanyId { get; set; }
    public string InvoiceNumber { get; set; } = string.Empty;
    public string? KsefReferenceNumber { get; set; }
    public DateTime IssueDate { get; set; }
    public DateTime SaleDate { get; set; }
    public string? ContractorName { get; set; }
    public string? ContractorVatId { get; set; }
    public decimal NetAmount { get; set; }
    public decimal GrossAmount { get; set; }
    public decimal VatAmount { get; set; }
    public string Currency { get; set; } = "PLN";
    public string Status { get; set; } = string.Empty;
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
    /// <summary>
    /// Starts as an empty array, which Decompress turns into empty text rather than trying to read
    /// a GZip header from zero bytes.
    /// </summary>
    public byte[] CompressedInvoiceXml { get; set; } = Array.Empty<byte>();

    protected static byte[]? Compress(string? text)
    {
        // Null in gives null out, which the nullable UPO property of OutgoingInvoice relies on.
        if (text == null) return null;
        using var output = new MemoryStream();
        // The GZip stream is disposed at the end of its own block, before ToArray runs, so its
        // trailer is flushed into output. Calling ToArray inside the block would return truncated
        // data.
        using (var gzip = new GZipStream(output, CompressionLevel.Optimal))
            gzip.Write(Encoding.UTF8.GetBytes(text));
        return output.ToArray();
    }

    protected static string? Decompress(byte[]? data)
    {
        if (data == null) return null;
        // Compress of an empty string still emits a non-empty GZip frame. This branch therefore
        // covers bytes that Compress never wrote, such as the default empty array.
        if (data.Length == 0) return string.Empty;
        // Disposing the reader also disposes the GZip stream and the MemoryStream it wraps.
        using var gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);
        using var reader = new StreamReader(gzip, Encoding.UTF8);
        return reader.ReadToEnd();
    }
}
