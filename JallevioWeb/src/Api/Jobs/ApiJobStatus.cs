/*
 * API job states: queued, running, then succeeded or failed.
 */
namespace Jallevio.Web.Api.Jobs;

public enum ApiJobStatus
{
    Queued,
    Running,
    Succeeded,
    Failed
}
