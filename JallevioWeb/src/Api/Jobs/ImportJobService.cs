/*
 * Runs KSeF invoice imports as background jobs and records their progress in the job store.
 * StartImportAsync adds a Queued record, starts RunImportAsync on the thread pool without awaiting
 * it, and returns the job id at once so callers can poll. RunImportAsync marks the record Running
 * and runs the import action in its own DI scope. It then copies the result counts, or the
 * exception message, into the record and stores it with a finish time.
 */
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.DTOs.Invoice;
using KSeF.Client.Core.Models.Invoices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Jallevio.Web.Api.Jobs;

public class ImportJobService : IImportJobService
{
    private readonly IApiJobStore jobStore;
    private readonly IServiceScopeFactory scopeFactory;
    private readonly ILogger<ImportJobService> logger;

    public ImportJobService(
        IApiJobStore jobStore,
        IServiceScopeFactory scopeFactory,
        ILogger<ImportJobService> logger)
    {
        this.jobStore = jobStore ?? throw new ArgumentNullException(nameof(jobStore));
        this.scopeFactory = scopeFactory ?? throw new ArgumentNullException(nameof(scopeFactory));
        this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public Task<Guid> StartImportAsync(
        int companyId,
        string userId,
        string accessToken,
        IncomingInvoiceImportStartDates startDates,
        IEnumerable<InvoiceSubjectType> subjectFilter,
        CancellationToken cancellationToken = default)
    {
        var job = new ApiJobRecord
        {
            CompanyId = companyId,
            UserId = userId
        };

        jobStore.Add(job);

        // The job is started with CancellationToken.None and is not awaited, so the import keeps
        // running after the HTTP request completes or is aborted. The record is added to the store
        // first so that RunImportAsync can find it.
        _ = Task.Run(
            () => RunImportAsync(job.JobId, companyId, accessToken, startDates, subjectFilter, CancellationToken.None),
            CancellationToken.None);

        return Task.FromResult(job.JobId);
    }

    private async Task RunImportAsync(
        Guid jobId,
        int companyId,
        string accessToken,
        IncomingInvoiceImportStartDates startDates,
        IEnumerable<InvoiceSubjectType> subjectFilter,
        CancellationToken cancellationToken)
    {
        // If the record is missing from the store, the job is dropped and its status never
        // changes.
        if (!jobStore.TryGet(jobId, out var job) || job is null)
        {
            return;
        }

        job.Status = ApiJobStatus.Running;
        job.StartedAtUtc = DateTimeOffset.UtcNow;
        jobStore.Upsert(job);

        try
        {
            // A fresh scope is created because the request's scope may already be disposed by the
            // time this runs. It is disposed after the action finishes.
            await using var scope = scopeFactory.CreateAsyncScope();
            var action = scope.ServiceProvider.GetRequiredService<ImportIncomingInvoicesFromKsefAction>();

            var result = await action.ExecuteAsync(
                companyId,
                accessToken,
                startDates,
                subjectFilter,
                cancellationToken);

            job.Status = result.Success ? ApiJobStatus.Succeeded : ApiJobStatus.Failed;
            job.ProcessedCount = result.ProcessedCount;
            job.SkippedCount = result.SkippedCount;
            job.ErrorCount = result.ErrorCount;
            job.ErrorMessage = result.ErrorMessage;
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Import job {JobId} failed for company {CompanyId}", jobId, companyId);
            job.Status = ApiJobStatus.Failed;
            job.ErrorMessage = exception.Message;
        }
        finally
        {
            job.FinishedAtUtc = DateTimeOffset.UtcNow;
            jobStore.Upsert(job);
        }
    }
}
