namespace Jallevio.Application.DTOs;

/// <summary>
/// A file produced by ExportInvoicesAction: one XML file or a zip of several.
/// </summary>
public class InvoiceExportResult
{
    public byte[] FileContent { get; set; } = Array.Empty<byte>();
    public string FileName { get; set; } = string.Empty;
    public string ContentType { get; set; } = string.Empty;
    public bool IsZip { get; set; }
}
