/*
 * Holds job records in process memory, in a concurrent dictionary keyed by JobId, where Add and
 * Upsert both overwrite any existing entry.
 */
using System.Collections.Concurrent;

namespace Jallevio.Web.Api.Jobs;

public class InMemoryApiJobStore : IApiJobStore
{
    private readonly ConcurrentDictionary<Guid, ApiJobRecord> jobs = new();

    public ApiJobRecord Add(ApiJobRecord job)
    {
        jobs[job.JobId] = job;
        return job;
    }

    public bool TryGet(Guid jobId, out ApiJobRecord job)
    {
        return jobs.TryGetValue(jobId, out job!);
    }

    public void Upsert(ApiJobRecord job)
    {
        jobs[job.JobId] = job;
    }

    public IReadOnlyCollection<ApiJobRecord> List()
    {
        // Returns a point-in-time copy, not a live view.
        return jobs.Values.ToList();
    }
}
