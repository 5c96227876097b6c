namespace Jallevio.Application.DTOs;

/// <summary>
/// Request to monitor invoice KSeF status
/// </summary>
public class InvoiceMonitoringRequest
{
    /// <summary>
    /// Identifies the invoice whose KSeF status is checked.
    /// </summary>
    public long InvoiceId { get; init; }
    /// <summary>
    /// Defaults to empty rather than null, so an unset token reaches the caller as an empty string.
    /// </summary>
    public string AccessToken { get; init; } = string.Empty;
}
