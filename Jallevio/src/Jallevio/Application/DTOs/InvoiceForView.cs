/*
 * Carries an invoice's rendered HTML, its metadata and an optional UPO string for display.
 */
namespace Jallevio.Application.DTOs;

public class InvoiceForView
{
    public string? TransformedHtml { get; set; }
    public InvoiceMetadata? Metadata { get; set; }
    public string? InvoiceUpo { get; set; }
}
