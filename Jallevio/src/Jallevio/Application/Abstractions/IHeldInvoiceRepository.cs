/*
 * Declares storage for held invoices: reads by company or by id list, bulk delete and add, and two
 * id-list moves involving the incoming set. Most members come in pairs, one of them also taking an
 * IUnitOfWork.
 */
using Infra.Abstractions.Data;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Abstractions
{
    public interface IHeldInvoiceRepository
    {
        Task<List<HeldInvoice>> GetByCompanyIdAsync(int companyId);
        Task<List<HeldInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
        Task<List<HeldInvoice>> GetByIdsAsync(List<long> ids);
        Task<List<HeldInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        Task DeleteByIdsAsync(List<long> ids);
        Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        /// <summary>
        /// Restore and hold exist only in the IUnitOfWork form, and hold also takes a reason and a
        /// user name.
        /// </summary>
        Task RestoreToIncomingByIdsAsync(List<long> ids, IUnitOfWork unitOfWork);
        Task HoldFromIncomingByIdsAsync(List<long> ids, string reason, string heldByUserName, IUnitOfWork unitOfWork);


        Task AddRangeAsync(IEnumerable<HeldInvoice> heldInvoices);
        Task AddRangeAsync(IEnumerable<HeldInvoice> heldInvoices, IUnitOfWork unitOfWork);
    }
}
