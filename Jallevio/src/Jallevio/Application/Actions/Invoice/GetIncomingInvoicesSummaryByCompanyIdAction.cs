/*
 * Returns the incoming-invoice summary for one company straight from the repository's
 * GetSummaryAsync, doing no aggregation of its own.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs.Invoice;

namespace Jallevio.Application.Actions.Invoice;

public class GetIncomingInvoicesSummaryByCompanyIdAction
{
    private IIncomingInvoiceRepository _incomingInvoiceRepository;
    public GetIncomingInvoicesSummaryByCompanyIdAction(IIncomingInvoiceRepository repository)
    {
        _incomingInvoiceRepository = repository;
    }

    public Task<IncomingInvoicesSummary> ExecuteAsync(int companyId)
    {
        return _incomingInvoiceRepository.GetSummaryAsync(companyId);
    }
}
