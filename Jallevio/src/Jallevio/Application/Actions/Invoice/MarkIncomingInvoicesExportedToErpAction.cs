/*
 * Sets a batch of incoming invoices to the state that the state repository reports as exported to
 * ERP, using one repository call after duplicate ids are removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Invoice;

public class MarkIncomingInvoicesExportedToErpAction
{
    private readonly IIncomingInvoiceRepository incomingInvoiceRepository;
    private readonly IInvoiceStateRepository invoiceStateRepository;

    public MarkIncomingInvoicesExportedToErpAction(
        IIncomingInvoiceRepository incomingInvoiceRepository,
        IInvoiceStateRepository invoiceStateRepository)
    {
        this.incomingInvoiceRepository = incomingInvoiceRepository ??
            throw new ArgumentNullException(nameof(incomingInvoiceRepository));
        this.invoiceStateRepository = invoiceStateRepository ??
            throw new ArgumentNullException(nameof(invoiceStateRepository));
    }

    public async Task ExecuteAsync(IEnumerable<long> invoiceIds)
    {
        // A null input is treated like an empty one, and Distinct turns ids {5, 5, 7} into {5, 7}
        // before they are sent.
        var uniqueIds = invoiceIds?.Distinct().ToList() ?? new List<long>();
        // With nothing to update, the repository is not called at all.
        if (uniqueIds.Count == 0)
        {
            return;
        }

        await incomingInvoiceRepository.UpdateStatusAsync(
            uniqueIds,
            invoiceStateRepository.ExportedToERPState);
    }
}
