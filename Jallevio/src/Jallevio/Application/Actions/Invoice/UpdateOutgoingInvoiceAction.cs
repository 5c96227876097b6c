/*
 * Saves changes to an outgoing invoice by handing it to the repository's UpdateAsync and returning
 * whatever invoice object the repository gives back.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class UpdateOutgoingInvoiceAction
{
    private readonly IOutgoingInvoiceRepository _repository;

    public UpdateOutgoingInvoiceAction(IOutgoingInvoiceRepository repository)
    {
        _repository = repository;
    }

    public async Task<OutgoingInvoice> ExecuteAsync(OutgoingInvoice invoice)
    {
        return await _repository.UpdateAsync(invoice);
    }
}
