/*
 * Lists the deleted outgoing invoices of one company by delegating directly to the
 * deleted-outgoing-invoice repository.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetDeletedOutgoingInvoicesByCompanyIdAction
{
    private readonly IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository;

    public GetDeletedOutgoingInvoicesByCompanyIdAction(IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository)
    {
        this.deletedOutgoingInvoiceRepository = deletedOutgoingInvoiceRepository;
    }

    /// <summary>
    /// The repository task is returned unawaited, so its exceptions surface at the caller's await.
    /// </summary>
    public Task<List<DeletedOutgoingInvoice>> ExecuteAsync(int companyId)
    {
        return deletedOutgoingInvoiceRepository.GetByCompanyIdAsync(companyId);
    }
}
