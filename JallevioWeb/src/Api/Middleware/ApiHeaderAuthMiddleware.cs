/*
 * Authenticates requests under the invoices and jobs API paths using the X-Api-Key and X-User-Id
 * headers, while other paths pass through untouched. On protected paths it rejects missing headers
 * with 400 and validates the pair through IApiKeyService. On success it stores the company, key
 * and user in the company context accessor before calling the next middleware, so later code can
 * read who made the call. A failed validation ends the request with a JSON error.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Services;
using Jallevio.Web.Api.Contracts;
using Jallevio.Web.Api.Security;

namespace Jallevio.Web.Api.Middleware;

public class ApiHeaderAuthMiddleware : IMiddleware
{
    private static readonly string[] ProtectedPrefixes =
    {
        "/api/v1/invoices",
        "/api/v1/jobs"
    };

    private readonly IApiKeyService apiKeyService;
    private readonly ICompanyContextAccessor contextAccessor;

    public ApiHeaderAuthMiddleware(IApiKeyService apiKeyService, ICompanyContextAccessor contextAccessor)
    {
        this.apiKeyService = apiKeyService;
        this.contextAccessor = contextAccessor;
    }

    public async Task InvokeAsync(HttpContext context, RequestDelegate next)
    {
        if (!RequiresAuthentication(context.Request))
        {
            await next(context);
            return;
        }

        // Only the first value of each header is used, and any repeated values are ignored.
        var apiKey = context.Request.Headers["X-Api-Key"].FirstOrDefault();
        var userId = context.Request.Headers["X-User-Id"].FirstOrDefault();

        // Whitespace-only values count as missing. The key is checked first, so a request lacking
        // both headers reports only the key.
        if (string.IsNullOrWhiteSpace(apiKey))
        {
            await WriteErrorAsync(context, StatusCodes.Status400BadRequest, "AUTH_HEADER_MISSING", "X-Api-Key header is required.");
            return;
        }

        if (string.IsNullOrWhiteSpace(userId))
        {
            await WriteErrorAsync(context, StatusCodes.Status400BadRequest, "AUTH_HEADER_MISSING", "X-User-Id header is required.");
            return;
        }

        try
        {
            var result = await apiKeyService.ValidateAsync(apiKey, userId);

            contextAccessor.SetContext(new CompanyRequestContext
            {
                ApiKeyId = result.ApiKeyId,
                CompanyId = result.CompanyId,
                CompanyName = result.CompanyName,
                UserId = result.UserId
            });
        }
        catch (ApiKeyValidationException exception)
        {
            // This is the same mapping as in the exception middleware: 400 for missing input, 401
            // for a bad or revoked key or an unknown company, and 403 when the user is not in the
            // company.
            var statusCode = exception.Error switch
            {
                ApiKeyValidationError.MissingApiKey or ApiKeyValidationError.MissingUserId => StatusCodes.Status400BadRequest,
                ApiKeyValidationError.InvalidApiKey or ApiKeyValidationError.ApiKeyRevoked or ApiKeyValidationError.CompanyNotFound => StatusCodes.Status401Unauthorized,
                ApiKeyValidationError.UserNotInCompany => StatusCodes.Status403Forbidden,
                _ => StatusCodes.Status400BadRequest
            };

            await WriteErrorAsync(context, statusCode, "AUTH_INVALID_API_KEY", exception.Message);
            return;
        }

        await next(context);
    }

    private static bool RequiresAuthentication(HttpRequest request)
    {
        foreach (var prefix in ProtectedPrefixes)
        {
            // Matching is by whole segment and ignores case: /api/v1/jobs/42 and /API/V1/JOBS
            // match, but /api/v1/jobsx does not.
            if (request.Path.StartsWithSegments(prefix, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    private static async Task WriteErrorAsync(HttpContext context, int statusCode, string code, string message)
    {
        // Nothing is written if the response has already started.
        if (context.Response.HasStarted)
        {
            return;
        }

        context.Response.StatusCode = statusCode;
        context.Response.ContentType = "application/json";

        var payload = ApiResponse<object>.FromError(new ApiError
        {
            Code = code,
            Message = message,
            TraceId = context.TraceIdentifier
        });

        await context.Response.WriteAsJsonAsync(payload);
    }
}
