/*
 * Response carrying UPO XML with the invoice number and KSeF reference.
 */
namespace Jallevio.Web.Api.Contracts;

public class UpoResponse
{
    public string InvoiceNumber { get; init; } = string.Empty;
    public string? KsefReferenceNumber { get; init; }
    public string UpoXml { get; init; } = string.Empty;
}
