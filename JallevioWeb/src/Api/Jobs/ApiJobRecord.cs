/*
 * Holds the state of one background API job: its id, owning company and user, lifecycle status,
 * timestamps, and the counts and message recorded when it ends.
 */
using System;

namespace Jallevio.Web.Api.Jobs;

public class ApiJobRecord
{
    public Guid JobId { get; init; } = Guid.NewGuid();

    public int CompanyId { get; init; }

    public string UserId { get; init; } = string.Empty;

    public DateTimeOffset CreatedAtUtc { get; init; } = DateTimeOffset.UtcNow;

    public ApiJobStatus Status { get; set; } = ApiJobStatus.Queued;

    /// <summary>
    /// Both stay null until the job starts and finishes.
    /// </summary>
    public DateTimeOffset? StartedAtUtc { get; set; }

    public DateTimeOffset? FinishedAtUtc { get; set; }

    public int ProcessedCount { get; set; }

    public int SkippedCount { get; set; }

    public int ErrorCount { get; set; }

    public string? ErrorMessage { get; set; }
}
