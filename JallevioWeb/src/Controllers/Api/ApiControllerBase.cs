/*
 * Base for the API controllers: it holds the company context accessor and wraps payloads in
 * ApiResponse envelopes returned as 200 OK.
 */
using Jallevio.Web.Api.Contracts;
using Jallevio.Web.Api.Security;
using Microsoft.AspNetCore.Mvc;

namespace Jallevio.Web.Controllers.Api;

[ApiController]
public abstract class ApiControllerBase : ControllerBase
{
    protected ApiControllerBase(ICompanyContextAccessor contextAccessor)
    {
        ContextAccessor = contextAccessor;
    }

    protected ICompanyContextAccessor ContextAccessor { get; }

    /// <summary>
    /// Throws instead of returning null, so actions can read CompanyId and UserId directly.
    /// </summary>
    protected CompanyRequestContext CompanyContext =>
        ContextAccessor.Context ?? throw new InvalidOperationException("Company context is not available.");

    protected ActionResult<ApiResponse<T>> Success<T>(T data) =>
        Ok(ApiResponse<T>.FromData(data));
}
