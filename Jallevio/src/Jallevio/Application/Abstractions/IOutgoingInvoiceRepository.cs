/*
 * Declares data access for outgoing invoices. It adds and updates them singly, or adds in bulk,
 * and reads them by id, company, invoice number, KSeF reference number or id list. It also offers
 * an existence check, a per-company summary, a per-company query for pending invoices awaiting
 * refresh, and single or bulk deletes. Every member is paired with an overload taking an
 * IUnitOfWork, which is listed first in most pairs.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Abstractions
{
    public interface IOutgoingInvoiceRepository
    {
        Task<OutgoingInvoice> AddAsync(OutgoingInvoice invoice, IUnitOfWork unitOfWork);
        Task<OutgoingInvoice> AddAsync(OutgoingInvoice invoice);
        Task<OutgoingInvoice> UpdateAsync(OutgoingInvoice invoice, IUnitOfWork unitOfWork);
        Task<OutgoingInvoice> UpdateAsync(OutgoingInvoice invoice);
        Task<OutgoingInvoice?> GetByIdAsync(long id);
        Task<OutgoingInvoice?> GetByIdAsync(long id, IUnitOfWork unitOfWork);
        Task<List<OutgoingInvoice>> GetByCompanyIdAsync(int companyId);
        Task<List<OutgoingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
        Task<OutgoingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber);
        Task<OutgoingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber, IUnitOfWork unitOfWork);
        Task<OutgoingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefReferenceNumber);
        Task<OutgoingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefReferenceNumber, IUnitOfWork unitOfWork);
        /// <summary>
        /// Takes the same company id and invoice number as GetByInvoiceNumberAsync but returns only
        /// a bool, so a caller checking for a duplicate number need not load the invoice.
        /// </summary>
        Task<bool> ExistsByInvoiceNumberAsync(int companyId, string invoiceNumber);
        Task<bool> ExistsByInvoiceNumberAsync(int companyId, string invoiceNumber, IUnitOfWork unitOfWork);
        /// <summary>
        /// Takes only a company id, so which invoices count as pending is not chosen by the caller.
        /// </summary>
        Task<List<OutgoingInvoice>> GetPendingInvoicesForRefreshAsync(int companyId);
        Task<List<OutgoingInvoice>> GetPendingInvoicesForRefreshAsync(int companyId, IUnitOfWork unitOfWork);
        Task<List<OutgoingInvoice>> GetByIdsAsync(List<long> ids);
        Task<List<OutgoingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        Task<OutgoingInvoicesSummary> GetSummaryAsync(int companyId);
        Task<OutgoingInvoicesSummary> GetSummaryAsync(int companyId, IUnitOfWork unitOfWork);
        /// <summary>
        /// Deletion exists both for one long id and for a List&lt;long&gt; of ids.
        /// </summary>
        Task DeleteAsync(long id);
        Task DeleteAsync(long id, IUnitOfWork unitOfWork);
        Task DeleteByIdsAsync(List<long> ids);
        Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);

        Task AddRangeAsync(IEnumerable<OutgoingInvoice> invoices);
        Task AddRangeAsync(IEnumerable<OutgoingInvoice> invoices, IUnitOfWork unitOfWork);
    }
}
