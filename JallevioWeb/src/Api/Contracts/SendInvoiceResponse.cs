namespace Jallevio.Web.Api.Contracts;

public class SendInvoiceResponse
{
    public string InvoiceNumber { get; init; } = string.Empty;
    public string Status { get; init; } = string.Empty;
    /// <summary>
    /// Null when the send yields no KSeF reference number.
    /// </summary>
    public string? KsefReferenceNumber { get; init; }
}
