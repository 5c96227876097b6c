/*
 * Returns the outgoing invoices of one company that the repository selects as pending refresh; the
 * selection rule lives entirely in GetPendingInvoicesForRefreshAsync.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetPendingInvoicesForRefreshAction
{
    private readonly IOutgoingInvoiceRepository _repository;
    public GetPendingInvoicesForRefreshAction(IOutgoingInvoiceRepository repository)
    {
        _repository = repository;
    }

    public Task<List<OutgoingInvoice>> ExecuteAsync(int companyId)
    {
        return _repository.GetPendingInvoicesForRefreshAsync(companyId);
    }
}
