/*
 * Lists the held invoices of a company by returning the repository's task directly, with no
 * filtering or validation of companyId.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetHeldInvoicesByCompanyIdAction
{
    private IHeldInvoiceRepository _heldInvoiceRepository;
    public GetHeldInvoicesByCompanyIdAction(IHeldInvoiceRepository repository)
    {
        _heldInvoiceRepository = repository;
    }

    public Task<List<HeldInvoice>> ExecuteAsync(int companyId)
    {
        return _heldInvoiceRepository.GetByCompanyIdAsync(companyId);
    }
}
