/*
 * Looks up an outgoing invoice within one company by its KSeF reference number.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetOutgoingInvoiceByKsefReferenceNumberAction
{
    private IOutgoingInvoiceRepository _outgoingInvoiceRepository;
    public GetOutgoingInvoiceByKsefReferenceNumberAction(IOutgoingInvoiceRepository repository)
    {
        _outgoingInvoiceRepository = repository;
    }

    public Task<OutgoingInvoice?> ExecuteAsync(int companyId, string ksefReferenceNumber)
    {
        // Rejects a null reference number with ArgumentNullException and an empty or whitespace
        // one with ArgumentException before any repository call.
        ArgumentException.ThrowIfNullOrWhiteSpace(ksefReferenceNumber, nameof(ksefReferenceNumber));
        return _outgoingInvoiceRepository.GetByKsefReferenceNumberAsync(companyId, ksefReferenceNumber);
    }	
}
