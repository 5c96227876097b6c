/*
 * Wraps the rest of the pipeline and turns exceptions into JSON error responses in the ApiResponse
 * envelope. API key validation errors get a status chosen by error kind, and ApiException supplies
 * its own status, code and details. Any other exception is logged and reported as a generic 500
 * without exposing its message.
 */
using System.Text.Json;
using Jallevio.Application.Services;
using Jallevio.Web.Api.Contracts;
using Jallevio.Web.Api.Exceptions;

namespace Jallevio.Web.Api.Middleware;

public class ApiExceptionMiddleware
{
    private readonly RequestDelegate _next;
    private readonly ILogger<ApiExceptionMiddleware> _logger;

    public ApiExceptionMiddleware(RequestDelegate next, ILogger<ApiExceptionMiddleware> logger)
    {
        _next = next;
        _logger = logger;
    }

    public async Task InvokeAsync(HttpContext context)
    {
        try
        {
            await _next(context);
        }
        catch (ApiKeyValidationException exception)
        {
            // Missing inputs map to 400, a bad or revoked key or an unknown company to 401, and a
            // user outside the company to 403. For example, UserNotInCompany yields 403 with code
            // AUTH_INVALID_API_KEY.
            var statusCode = exception.Error switch
            {
                ApiKeyValidationError.MissingApiKey or ApiKeyValidationError.MissingUserId => StatusCodes.Status400BadRequest,
                ApiKeyValidationError.InvalidApiKey or ApiKeyValidationError.ApiKeyRevoked or ApiKeyValidationError.CompanyNotFound => StatusCodes.Status401Unauthorized,
                ApiKeyValidationError.UserNotInCompany => StatusCodes.Status403Forbidden,
                _ => StatusCodes.Status400BadRequest
            };

            await WriteErrorAsync(context, statusCode, "AUTH_INVALID_API_KEY", exception.Message);
        }
        catch (ApiException exception)
        {
            await WriteErrorAsync(context, exception.StatusCode, exception.ErrorCode, exception.Message, exception.Details);
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Unhandled exception while processing request {Path}", context.Request.Path);
            await WriteErrorAsync(context, StatusCodes.Status500InternalServerError, "INTERNAL_ERROR", "An unexpected error has occurred.");
        }
    }

    private static async Task WriteErrorAsync(
        HttpContext context,
        int statusCode,
        string code,
        string message,
        object? details = null)
    {
        // Once the headers are sent, the status can no longer be changed, so the error is dropped
        // and the partial response stands.
        if (context.Response.HasStarted)
        {
            return;
        }

        context.Response.StatusCode = statusCode;
        context.Response.ContentType = "application/json";

        // The trace identifier is echoed so a client can cite the failing request.
        var error = new ApiError
        {
            Code = code,
            Message = message,
            Details = details,
            TraceId = context.TraceIdentifier
        };

        var payload = JsonSerializer.Serialize(ApiResponse<object>.FromError(error));
        await context.Response.WriteAsync(payload);
    }
}
