/*
 * Lists all incoming invoices for one company; the repository task is returned unawaited, so any
 * filtering or ordering is whatever the repository applies.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetIncomingInvoicesByCompanyIdAction
{
    private IIncomingInvoiceRepository _incomingInvoiceRepository;
    public GetIncomingInvoicesByCompanyIdAction(IIncomingInvoiceRepository repository)
    {
        _incomingInvoiceRepository = repository;
    }

    public Task<List<IncomingInvoice>> ExecuteAsync(int companyId)
    {
        return _incomingInvoiceRepository.GetByCompanyIdAsync(companyId);
    }
}
