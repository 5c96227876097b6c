/*
 * Contract for the store of deleted outgoing invoices. It has the same operations as the incoming
 * store except the subject-role filter, and every operation has an overload that takes an
 * IUnitOfWork.
 */
using Jallevio.Domain.Invoices;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface IDeletedOutgoingInvoiceRepository
    {
        Task<DeletedOutgoingInvoice> AddAsync(DeletedOutgoingInvoice invoice);
        Task<DeletedOutgoingInvoice> AddAsync(DeletedOutgoingInvoice invoice, IUnitOfWork unitOfWork);
        
        /// <summary>
        /// Bulk add accepts any IEnumerable, so a query result can be passed without first building
        /// a list.
        /// </summary>
        Task AddRangeAsync(IEnumerable<DeletedOutgoingInvoice> invoices);
        Task AddRangeAsync(IEnumerable<DeletedOutgoingInvoice> invoices, IUnitOfWork unitOfWork);
        
        Task<List<DeletedOutgoingInvoice>> GetByCompanyIdAsync(int companyId);
        Task<List<DeletedOutgoingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
        
        Task<List<DeletedOutgoingInvoice>> GetByIdsAsync(List<long> ids);
        Task<List<DeletedOutgoingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        
        Task DeleteByIdsAsync(List<long> ids);
        Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
    }
}
