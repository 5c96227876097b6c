/*
 * Invoice number with nullable KSeF reference number and UTC send time.
 */
namespace Jallevio.Web.Api.Contracts;

public class KsefIdResponse
{
    public string InvoiceNumber { get; init; } = string.Empty;
    public string? KsefReferenceNumber { get; init; }
    public DateTime? KsefSentAtUtc { get; init; }
}
