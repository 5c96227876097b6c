/*
 * Fetches one outgoing invoice by id alone, with no company or user check; a null result passes
 * through when none is found.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetOutgoingInvoiceByIdAction
{
    private readonly IOutgoingInvoiceRepository _repository;
    public GetOutgoingInvoiceByIdAction(IOutgoingInvoiceRepository repository)
    {
        _repository = repository;
    }

    public async Task<OutgoingInvoice?> ExecuteAsync(long id)
    {
        return await _repository.GetByIdAsync(id);
    }
}
