/*
 * Exception holding a status code, error code and optional details beside its message.
 */
using Jallevio.Web.Api.Contracts;

namespace Jallevio.Web.Api.Exceptions;

public class ApiException(int statusCode, string errorCode, string message, object? details = null) : Exception(message)
{
    public int StatusCode { get; } = statusCode;

    public string ErrorCode { get; } = errorCode;

    public object? Details { get; } = details;

    /// <summary>
    /// Copies code, message, details and trace id; StatusCode stays out of the ApiError.
    /// </summary>
    public ApiError ToError(string? traceId = null) => new()
    {
        Code = ErrorCode,
        Message = Message,
        Details = Details,
        TraceId = traceId
    };
}
