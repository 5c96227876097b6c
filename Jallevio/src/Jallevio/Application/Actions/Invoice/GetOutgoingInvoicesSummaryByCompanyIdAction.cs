/*
 * Returns the outgoing-invoice summary for one company from the repository's GetSummaryAsync; this
 * class adds no validation or aggregation.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetOutgoingInvoicesSummaryByCompanyIdAction
{
    private IOutgoingInvoiceRepository _outgoingInvoiceRepository;
    public GetOutgoingInvoicesSummaryByCompanyIdAction(IOutgoingInvoiceRepository repository)
    {
        _outgoingInvoiceRepository = repository;
    }

    public Task<OutgoingInvoicesSummary> ExecuteAsync(int companyId)
    {
        return _outgoingInvoiceRepository.GetSummaryAsync(companyId);
    }
}
