/*
 * Takes invoice monitoring requests singly or in a batch, through synchronous void calls.
 */
using Jallevio.Application.DTOs;

namespace Jallevio.Application.Abstractions
{
    public interface IInvoiceStatusMonitoringService
    {
        void Enqueue(InvoiceMonitoringRequest request);
        void EnqueueRange(IEnumerable<InvoiceMonitoringRequest> requests);
    }
}
