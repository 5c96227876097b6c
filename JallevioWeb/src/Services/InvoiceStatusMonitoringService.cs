using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.DTOs;
using Jallevio.Domain.Invoices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Jallevio.Web.Services;

/// <summary>
/// Background service that monitors invoices submitted to KSeF until they are processed (receive UPO).
/// The loop runs every 10 seconds; each invoice is checked every 1 minute initially, then every 5 minutes,
/// for at most 60 minutes, and its status is refreshed from KSeF.
/// </summary>
public class InvoiceStatusMonitoringService : BackgroundService, IInvoiceStatusMonitoringService
{
    private static readonly TimeSpan FastCheckInterval = TimeSpan.FromMinutes(1);
    private static readonly TimeSpan SlowCheckInterval = TimeSpan.FromMinutes(5);
    private static readonly TimeSpan MaxMonitoringDuration = TimeSpan.FromMinutes(60);

    private class InvoiceMonitoringItem
    {
        public long InvoiceId { get; set; }
        public string AccessToken { get; set; } = string.Empty;
        public DateTime EnqueuedAtUtc { get; set; }
        public DateTime NextCheckAtUtc { get; set; }
        public int Attempts { get; set; }
    }

    private readonly Dictionary<long, InvoiceMonitoringItem> monitoringQueue = [];
    private readonly object queueLock = new();
    private readonly ILogger<InvoiceStatusMonitoringService> logger;
    private readonly IServiceProvider serviceProvider;

    /// <summary>
    /// Tick interval (how often the loop runs)
    /// </summary>
    private const int TickIntervalSeconds = 10;

    /// <summary>
    /// Number of attempts with fast interval before switching to slow interval
    /// </summary>
    private const int MaxAttemptsBeforeSlowdown = 10;

    public InvoiceStatusMonitoringService(
        ILogger<InvoiceStatusMonitoringService> logger,
        IServiceProvider serviceProvider)
    {
        this.logger = logger;
        this.serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Enqueues an invoice for status monitoring (implements IInvoiceStatusMonitoringService).
    /// </summary>
    /// <param name="request">Monitoring request containing invoice ID and access token</param>
    public void Enqueue(InvoiceMonitoringRequest request)
    {
        lock (queueLock)
        {
            // A duplicate request keeps the existing item unchanged, including its original
            // enqueue time, so re-enqueueing does not extend the 60-minute window or reset the
            // attempt count.
            if (monitoringQueue.ContainsKey(request.InvoiceId))
            {
                logger.LogWarning("Invoice {InvoiceId} is already in monitoring queue", request.InvoiceId);
                return;
            }
            monitoringQueue[request.InvoiceId] = new InvoiceMonitoringItem
            {
                InvoiceId = request.InvoiceId,
                AccessToken = request.AccessToken,
                EnqueuedAtUtc = DateTime.UtcNow,
                NextCheckAtUtc = DateTime.UtcNow,
                Attempts = 0
            };
            logger.LogInformation("Enqueued invoice {InvoiceId} for status monitoring", request.InvoiceId);
        }
    }

    /// <summary>
    /// Enqueues multiple requests for status monitoring (implements IInvoiceStatusMonitoringService).
    /// </summary>
    /// <param name="requests">List of monitoring requests</param>
    public void EnqueueRange(IEnumerable<InvoiceMonitoringRequest> requests)
    {
        foreach (InvoiceMonitoringRequest request in requests)
        {
            Enqueue(request);
        }
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        logger.LogInformation("Invoice Status Monitoring Service started");

        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                await ProcessDueInvoicesAsync(stoppingToken);
                // The delay comes after processing, so a tick lasts 10 seconds plus the time spent
                // on all due invoices.
                await Task.Delay(TimeSpan.FromSeconds(TickIntervalSeconds), stoppingToken);
            }
            catch (OperationCanceledException)
            {
                break;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error in invoice status monitoring service");
                // After an unexpected error the loop waits before retrying so a repeating failure
                // does not spin; cancellation during this delay ends the service because the
                // exception leaves ExecuteAsync.
                await Task.Delay(TimeSpan.FromSeconds(TickIntervalSeconds), stoppingToken);
            }
        }

        logger.LogInformation("Invoice Status Monitoring Service stopped");
    }

    /// <summary>
    /// Processes invoices that are due for status check
    /// </summary>
    private async Task ProcessDueInvoicesAsync(CancellationToken cancellationToken)
    {
        List<InvoiceMonitoringItem> dueInvoices;

        lock (queueLock)
        {
            DateTime now = DateTime.UtcNow;
            // The due items are copied into a list under the lock so the slow KSeF calls below run
            // without holding it, letting Enqueue proceed meanwhile. The copied items are the same
            // objects as in the dictionary, so later changes to NextCheckAtUtc and Attempts affect
            // the queue directly.
            dueInvoices = [.. monitoringQueue.Values.Where(item => item.NextCheckAtUtc <= now)];
        }

        if (dueInvoices.Count == 0)
        {
            return;
        }

        logger.LogDebug("Processing {Count} due invoices for status check", dueInvoices.Count);

        foreach (InvoiceMonitoringItem item in dueInvoices)
        {
            try
            {
                // Each invoice is processed on its own so an error in one does not stop the others
                // in the same pass.
                await ProcessInvoiceAsync(item, cancellationToken);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error processing invoice {InvoiceId}", item.InvoiceId);
            }
        }
    }

    /// <summary>
    /// Processes a single invoice - checks status and updates queue
    /// </summary>
    private async Task ProcessInvoiceAsync(InvoiceMonitoringItem item, CancellationToken cancellationToken)
    {
        using IServiceScope scope = serviceProvider.CreateScope();
        IOutgoingInvoiceRepository outgoingInvoiceRepository = scope.ServiceProvider.GetRequiredService<IOutgoingInvoiceRepository>();
        IInvoiceStateRepository invoiceStateRepository = scope.ServiceProvider.GetRequiredService<IInvoiceStateRepository>();
        RefreshInvoiceKsefStatusAction refreshInvoiceKsefStatusAction = scope.ServiceProvider.GetRequiredService<RefreshInvoiceKsefStatusAction>();

        // Get current invoice state
        OutgoingInvoice? invoice = await outgoingInvoiceRepository.GetByIdAsync(item.InvoiceId);
        if (invoice == null)
        {
            logger.LogWarning("Invoice {InvoiceId} not found in database, removing from queue", item.InvoiceId);
            RemoveFromQueue(item.InvoiceId);
            return;
        }

        // Check if invoice is no longer in SentPending state (status changed or UPO downloaded)
        if (invoice.Status != invoiceStateRepository.SentPendingState)
        {
            logger.LogInformation("Invoice {InvoiceId} status changed to {Status}, removing from queue", item.InvoiceId, invoice.Status);
            RemoveFromQueue(item.InvoiceId);
            return;
        }

        // Check if UPO is already downloaded
        if (!string.IsNullOrEmpty(invoice.InvoiceUpo))
        {
            logger.LogInformation("Invoice {InvoiceId} already has UPO, removing from queue", item.InvoiceId);
            RemoveFromQueue(item.InvoiceId);
            return;
        }

        // Check timeout - stop monitoring after 60 minutes
        TimeSpan elapsed = DateTime.UtcNow - item.EnqueuedAtUtc;

        if (elapsed >= MaxMonitoringDuration)
        {
            logger.LogWarning("Invoice {InvoiceId} monitoring timeout after {Duration} minutes, removing from queue", item.InvoiceId, elapsed.TotalMinutes);
            RemoveFromQueue(item.InvoiceId);
            return;
        }

        // Refresh invoice status from KSeF
        try
        {
            // Only this one invoice is passed in, so the result's failures refer to it alone.
            Application.Actions.Invoice.RefreshInvoiceKsefStatusResult result = await refreshInvoiceKsefStatusAction.ExecuteAsync(
                [invoice],
                item.AccessToken,
                cancellationToken);

            // Re-check invoice status after refresh
            invoice = await outgoingInvoiceRepository.GetByIdAsync(item.InvoiceId);
            if (invoice == null)
            {
                logger.LogWarning("Invoice {InvoiceId} not found after refresh, removing from queue", item.InvoiceId);
                RemoveFromQueue(item.InvoiceId);
                return;
            }

            // If status changed to something other than SentPending, remove from queue
            if (invoice.Status != invoiceStateRepository.SentPendingState || !string.IsNullOrEmpty(invoice.InvoiceUpo))
            {
                logger.LogInformation("Invoice {InvoiceId} status updated or UPO downloaded, removing from queue. Status: {Status}, HasUpo: {HasUpo}", item.InvoiceId, invoice.Status, !string.IsNullOrEmpty(invoice.InvoiceUpo));
                RemoveFromQueue(item.InvoiceId);
                return;
            }

            // Communication errors stop monitoring; other errors are retried
            if (result.FailedInvoices.TryGetValue(item.InvoiceId, out string? errorMessage))
            {
                if (IsCommunicationError(errorMessage))
                {
                    logger.LogWarning("Communication error for invoice {InvoiceId}: {Error}, removing from queue", item.InvoiceId, errorMessage);
                    RemoveFromQueue(item.InvoiceId);
                    return;
                }
            }

            // Update next check time - fast interval initially, slow after MaxAttemptsBeforeSlowdown attempts
            item.Attempts++;

            lock (queueLock)
            {
                // The item may have been removed by another path between the snapshot and here, so
                // it is only rescheduled if still present; otherwise updating it would have no
                // effect on the queue.
                if (monitoringQueue.ContainsKey(item.InvoiceId))
                {
                    // With 10 attempts at one minute apart, the switch to five minutes comes about
                    // ten minutes after enqueueing. Example: attempts 1 to 9 reschedule one minute
                    // ahead, attempt 10 and later five minutes ahead, until the 60-minute check
                    // above removes the item.
                    if (item.Attempts < MaxAttemptsBeforeSlowdown)
                    {
                        // First 10 attempts: check every 1 minute
                        item.NextCheckAtUtc = DateTime.UtcNow + FastCheckInterval;
                    }
                    else if (elapsed < MaxMonitoringDuration)
                    {
                        // After 10 attempts: slow down to check every 5 minutes
                        item.NextCheckAtUtc = DateTime.UtcNow + SlowCheckInterval;
                    }
                    else
                    {
                        // Exceeded 60 minute limit, remove from queue
                        logger.LogWarning("Invoice {InvoiceId} monitoring timeout, removing from queue", item.InvoiceId);
                        RemoveFromQueue(item.InvoiceId);
                        return;
                    }
                }
            }

            logger.LogDebug("Invoice {InvoiceId} rescheduled for next check at {NextCheck}. Attempts: {Attempts}, Elapsed: {Elapsed} minutes", item.InvoiceId, item.NextCheckAtUtc, item.Attempts, elapsed.TotalMinutes);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Error checking status for invoice {InvoiceId}", item.InvoiceId);

            // Check if it's a communication error
            if (IsCommunicationError(ex.Message))
            {
                logger.LogWarning("Communication error for invoice {InvoiceId}: {Error}, removing from queue", item.InvoiceId, ex.Message);
                RemoveFromQueue(item.InvoiceId);
                return;
            }

            // For other errors, increment attempts and reschedule
            item.Attempts++;

            // Update next check time even on error
            lock (queueLock)
            {
                if (monitoringQueue.ContainsKey(item.InvoiceId))
                {
                    // The elapsed time is measured again here because the failed call may have
                    // taken long enough to cross the 60-minute limit since the earlier
                    // measurement.
                    TimeSpan currentElapsed = DateTime.UtcNow - item.EnqueuedAtUtc;

                    // Check if still within 60 minute limit
                    if (item.Attempts < MaxAttemptsBeforeSlowdown && currentElapsed < MaxMonitoringDuration)
                    {
                        // First 10 attempts: check every 1 minute
                        item.NextCheckAtUtc = DateTime.UtcNow + FastCheckInterval;
                    }
                    else if (currentElapsed < MaxMonitoringDuration)
                    {
                        // After 10 attempts: slow down to check every 5 minutes
                        item.NextCheckAtUtc = DateTime.UtcNow + SlowCheckInterval;
                    }
                    else
                    {
                        // Time limit exceeded, remove from queue
                        RemoveFromQueue(item.InvoiceId);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removes invoice from monitoring queue
    /// </summary>
    private void RemoveFromQueue(long invoiceId)
    {
        // Removal is done under the same lock as Enqueue and the snapshot so the dictionary is
        // never changed concurrently. Removing an absent id does nothing.
        lock (queueLock)
        {
            _ = monitoringQueue.Remove(invoiceId);
            logger.LogDebug("Removed invoice {InvoiceId} from monitoring queue", invoiceId);
        }
    }

    /// <summary>
    /// Checks if error message indicates a communication problem
    /// </summary>
    private static bool IsCommunicationError(string? errorMessage)
    {
        if (string.IsNullOrEmpty(errorMessage))
        {
            return false;
        }

        // Matching is case-insensitive substring search, so any message containing these words or
        // numbers, for example "401" anywhere in the text, counts as a communication error. A null
        // or empty message is never one.
        string lowerError = errorMessage.ToLowerInvariant();

        // Communication errors
        return lowerError.Contains("unauthorized") ||
               lowerError.Contains("401") ||
               lowerError.Contains("403") ||
               lowerError.Contains("service unavailable") ||
               lowerError.Contains("503") ||
               lowerError.Contains("timeout") ||
               lowerError.Contains("connection") ||
               lowerError.Contains("network");
    }
}
