/*
 * Lists a company's outgoing invoices by handing back the repository task directly, so ordering
 * and filtering are left to the repository.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetOutgoingInvoicesByCompanyIdAction
{
    private IOutgoingInvoiceRepository _outgoingInvoiceRepository;
    public GetOutgoingInvoicesByCompanyIdAction(IOutgoingInvoiceRepository repository)
    {
        _outgoingInvoiceRepository = repository;
    }

    public Task<List<OutgoingInvoice>> ExecuteAsync(int companyId)
    {
        return _outgoingInvoiceRepository.GetByCompanyIdAsync(companyId);
    }
}
