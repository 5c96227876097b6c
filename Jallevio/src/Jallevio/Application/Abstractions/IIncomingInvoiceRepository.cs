/*
 * Declares data access for incoming invoices. It reads invoices by id, company, KSeF reference
 * number, invoice number, status or id list, and gives a per-company summary. It also adds,
 * updates and deletes invoices, singly or in bulk, and sets status for many ids at once. Each
 * member has a second overload that also takes an IUnitOfWork.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Abstractions
{
    public interface IIncomingInvoiceRepository
    {
        Task<IncomingInvoice?> GetByIdAsync(long id);
        Task<IncomingInvoice?> GetByIdAsync(long id, IUnitOfWork unitOfWork);
        Task<List<IncomingInvoice>> GetByCompanyIdAsync(int companyId);
        Task<List<IncomingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
        /// <summary>
        /// Lookups by KSeF number and by invoice number are scoped to one company id and return
        /// null when nothing matches.
        /// </summary>
        Task<IncomingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefNumber);
        Task<IncomingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefNumber, IUnitOfWork unitOfWork);
        Task<IncomingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber);
        Task<IncomingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber, IUnitOfWork unitOfWork);
        /// <summary>
        /// Status is passed as a plain string, filtered within one company, and the result is a
        /// list that may be empty.
        /// </summary>
        Task<List<IncomingInvoice>> GetByStatusAsync(int companyId, string status);
        Task<List<IncomingInvoice>> GetByStatusAsync(int companyId, string status, IUnitOfWork unitOfWork);
        /// <summary>
        /// The summary is returned as an IncomingInvoicesSummary DTO for one company rather than as
        /// invoice rows.
        /// </summary>
        Task<IncomingInvoicesSummary> GetSummaryAsync(int companyId);
        Task<IncomingInvoicesSummary> GetSummaryAsync(int companyId, IUnitOfWork unitOfWork);
        Task<List<IncomingInvoice>> GetByIdsAsync(List<long> ids);
        Task<List<IncomingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        Task<IncomingInvoice> AddAsync(IncomingInvoice invoice);
        Task<IncomingInvoice> AddAsync(IncomingInvoice invoice, IUnitOfWork unitOfWork);
        Task AddRangeAsync(IEnumerable<IncomingInvoice> invoices);
        Task AddRangeAsync(IEnumerable<IncomingInvoice> invoices, IUnitOfWork unitOfWork);
        Task<IncomingInvoice> UpdateAsync(IncomingInvoice invoice);
        Task<IncomingInvoice> UpdateAsync(IncomingInvoice invoice, IUnitOfWork unitOfWork);
        Task DeleteByIdsAsync(List<long> ids);
        Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        /// <summary>
        /// The status update accepts any IEnumerable of ids, while the bulk lookup and delete
        /// members require a List&lt;long&gt;.
        /// </summary>
        Task UpdateStatusAsync(IEnumerable<long> invoiceIds, string status);
        Task UpdateStatusAsync(IEnumerable<long> invoiceIds, string status, IUnitOfWork unitOfWork);
    }
}
