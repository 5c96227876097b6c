/*
 * Contract for reading and writing billing data, found either by application user ID or by record
 * ID. Each method has an overload that takes an IUnitOfWork.
 */
using Jallevio.Domain.Account;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface IBillingDataRepository
    {
        /// <summary>
        /// The result is nullable, and UpdateBillingDataAction uses a null here to choose between
        /// adding and updating.
        /// </summary>
        Task<BillingData?> GetByApplicationUserIdAsync(string applicationUserId);
        Task<BillingData?> GetByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork);
        
        Task<BillingData?> GetByIdAsync(int id);
        Task<BillingData?> GetByIdAsync(int id, IUnitOfWork unitOfWork);
        
        Task<BillingData> AddAsync(BillingData billingData);
        Task<BillingData> AddAsync(BillingData billingData, IUnitOfWork unitOfWork);
        
        Task<BillingData> UpdateAsync(BillingData billingData);
        Task<BillingData> UpdateAsync(BillingData billingData, IUnitOfWork unitOfWork);
    }
}
