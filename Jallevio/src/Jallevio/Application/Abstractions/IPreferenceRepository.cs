using Jallevio.Domain.Account;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface IPreferenceRepository
    {
        /// <summary>
        /// A user maps to at most one preference; null means none has been stored yet.
        /// </summary>
        Task<Preference?> GetByApplicationUserIdAsync(string applicationUserId);
        Task<Preference?> GetByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork);
        Task<Preference?> GetByIdAsync(int id);
        Task<Preference?> GetByIdAsync(int id, IUnitOfWork unitOfWork);
        Task<Preference> AddAsync(Preference preference);
        Task<Preference> AddAsync(Preference preference, IUnitOfWork unitOfWork);
        Task<Preference> UpdateAsync(Preference preference);
        Task<Preference> UpdateAsync(Preference preference, IUnitOfWork unitOfWork);
    }
}
