namespace Jallevio.Web.Api.Contracts;

public class CreateOutgoingInvoiceResponse
{
    public long Id { get; init; }
    public string InvoiceNumber { get; init; } = string.Empty;
    /// <summary>
    /// Status travels as text, so clients compare names rather than numbers.
    /// </summary>
    public string Status { get; init; } = string.Empty;
}
