/*
 * Returns deleted incoming invoices for one company and subject role by passing both values
 * straight to the repository.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetDeletedIncomingInvoicesByCompanyAndRoleAction
{
    private readonly IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository;

    public GetDeletedIncomingInvoicesByCompanyAndRoleAction(IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository)
    {
        this.deletedIncomingInvoiceRepository = deletedIncomingInvoiceRepository;
    }

    /// <summary>
    /// subjectRole is not validated here; its matching rules are the repository's.
    /// </summary>
    public Task<List<DeletedIncomingInvoice>> ExecuteAsync(int companyId, string subjectRole)
    {
        return deletedIncomingInvoiceRepository.GetByCompanyIdAndSubjectRoleAsync(companyId, subjectRole);
    }
}
