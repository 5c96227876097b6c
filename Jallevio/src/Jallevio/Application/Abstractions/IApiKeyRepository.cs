/*
 * Contract for storing and looking up API keys by ID, by key prefix or by company. Each operation
 * comes in two overloads, and the second one takes an IUnitOfWork so the call can run inside a
 * unit of work the caller already holds.
 */
using Jallevio.Domain.Company;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface IApiKeyRepository
    {
        Task<ApiKey?> GetByIdAsync(int id);
        Task<ApiKey?> GetByIdAsync(int id, IUnitOfWork unitOfWork);
        
        /// <summary>
        /// Returns a list, because more than one key may share a prefix.
        /// </summary>
        Task<List<ApiKey>> GetByKeyPrefixAsync(string keyPrefix);
        Task<List<ApiKey>> GetByKeyPrefixAsync(string keyPrefix, IUnitOfWork unitOfWork);
        
        Task<List<ApiKey>> GetByCompanyIdAsync(int companyId);
        Task<List<ApiKey>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
        
        Task<ApiKey> AddAsync(ApiKey apiKey);
        Task<ApiKey> AddAsync(ApiKey apiKey, IUnitOfWork unitOfWork);
        
        Task<ApiKey> UpdateAsync(ApiKey apiKey);
        Task<ApiKey> UpdateAsync(ApiKey apiKey, IUnitOfWork unitOfWork);
    }
}
