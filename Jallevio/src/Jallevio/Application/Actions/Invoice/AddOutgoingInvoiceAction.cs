/*
 * Adds an outgoing invoice by handing it straight to the outgoing invoice repository and returning
 * the invoice that AddAsync gives back.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class AddOutgoingInvoiceAction
{
    private readonly IOutgoingInvoiceRepository _repository;

    public AddOutgoingInvoiceAction(IOutgoingInvoiceRepository repository)
    {
        _repository = repository;
    }

    public async Task<OutgoingInvoice> ExecuteAsync(OutgoingInvoice invoice)
    {
        return await _repository.AddAsync(invoice);
    }
}
