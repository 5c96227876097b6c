/*
 * Contract for the store of deleted incoming invoices. It covers single and bulk add, listing by
 * company or by company plus subject role, fetching by a list of IDs, and removing by a list of
 * IDs. Every operation has an overload that takes an IUnitOfWork, and IDs are long.
 */
using Jallevio.Domain.Invoices;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface IDeletedIncomingInvoiceRepository
    {
        Task<DeletedIncomingInvoice> AddAsync(DeletedIncomingInvoice invoice);
        Task<DeletedIncomingInvoice> AddAsync(DeletedIncomingInvoice invoice, IUnitOfWork unitOfWork);
        
        Task AddRangeAsync(IEnumerable<DeletedIncomingInvoice> invoices);
        Task AddRangeAsync(IEnumerable<DeletedIncomingInvoice> invoices, IUnitOfWork unitOfWork);
        
        Task<List<DeletedIncomingInvoice>> GetByCompanyIdAsync(int companyId);
        Task<List<DeletedIncomingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
        
        Task<List<DeletedIncomingInvoice>> GetByCompanyIdAndSubjectRoleAsync(int companyId, string subjectRole);
        Task<List<DeletedIncomingInvoice>> GetByCompanyIdAndSubjectRoleAsync(int companyId, string subjectRole, IUnitOfWork unitOfWork);
        
        /// <summary>
        /// Takes a list of IDs so a batch is fetched in one call. DeleteByIdsAsync takes the same
        /// list shape.
        /// </summary>
        Task<List<DeletedIncomingInvoice>> GetByIdsAsync(List<long> ids);
        Task<List<DeletedIncomingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        
        Task DeleteByIdsAsync(List<long> ids);
        Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
    }
}
