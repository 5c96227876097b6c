/*
 * Storage contract for API job records, retrieved by job id or listed.
 */
namespace Jallevio.Web.Api.Jobs;

public interface IApiJobStore
{
    ApiJobRecord Add(ApiJobRecord job);
    bool TryGet(Guid jobId, out ApiJobRecord job);
    void Upsert(ApiJobRecord job);
    IReadOnlyCollection<ApiJobRecord> List();
}
