namespace Jallevio.Web.Api.Contracts;

/// <summary>
/// Error part of the response envelope. Code is a fixed machine-readable string such as
/// "AUTH_INVALID_API_KEY", and Details is free-form.
/// </summary>
public class ApiError
{
    public string Code { get; init; } = string.Empty;
    public string Message { get; init; } = string.Empty;
    public object? Details { get; init; }
    public string? TraceId { get; init; }
}
