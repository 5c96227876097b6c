/*
 * Reports the stored state of an API job to the company that owns it.
 */
using Jallevio.Web.Api.Contracts;
using Jallevio.Web.Api.Jobs;
using Jallevio.Web.Api.Security;
using Microsoft.AspNetCore.Mvc;

namespace Jallevio.Web.Controllers.Api;

[Route("api/v1/jobs")]
public class JobsController : ApiControllerBase
{
    private readonly IApiJobStore jobStore;

    public JobsController(IApiJobStore jobStore, ICompanyContextAccessor contextAccessor)
        : base(contextAccessor)
    {
        this.jobStore = jobStore;
    }

    [HttpGet("{jobId:guid}")]
    public ActionResult<ApiResponse<ApiJobRecord>> GetJobStatus(Guid jobId)
    {
        // A missing job, a null record and a job owned by another company all give the same 404,
        // so another company's job ids cannot be told apart from unknown ones.
        if (!jobStore.TryGet(jobId, out var job) || job is null || job.CompanyId != CompanyContext.CompanyId)
        {
            return NotFound(ApiResponse<ApiJobRecord>.FromError(new ApiError
            {
                Code = "NOT_FOUND",
                Message = "Job not found.",
                TraceId = HttpContext.TraceIdentifier
            }));
        }

        return Success(job);
    }
}
