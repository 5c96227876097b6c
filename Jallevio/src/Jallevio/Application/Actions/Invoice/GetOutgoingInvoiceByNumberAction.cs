/*
 * Looks up an outgoing invoice by its invoice number within one company.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetOutgoingInvoiceByNumberAction
{
    private IOutgoingInvoiceRepository _outgoingInvoiceRepository;
    public GetOutgoingInvoiceByNumberAction(IOutgoingInvoiceRepository repository)
	{
        _outgoingInvoiceRepository = repository;
	}

    public Task<OutgoingInvoice?> ExecuteAsync(int companyId, string invoiceNumber)
    {
        // A null number raises ArgumentNullException and an empty or whitespace one
        // ArgumentException, so the repository only ever sees non-blank numbers.
        ArgumentException.ThrowIfNullOrWhiteSpace(invoiceNumber, nameof(invoiceNumber));
        return _outgoingInvoiceRepository.GetByInvoiceNumberAsync(companyId, invoiceNumber);
    }
}
