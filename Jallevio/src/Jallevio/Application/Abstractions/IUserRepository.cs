/*
 * Looks up an ApplicationUser by its string id, returning null when none is found, with an
 * overload taking an IUnitOfWork.
 */
using Infra.Abstractions.Data;
using Infra.Domain.Account;

namespace Jallevio.Application.Abstractions
{
    public interface IUserRepository
    {
        Task<ApplicationUser?> GetUserByApplicationUserIdAsync(string applicationUserId);
        Task<ApplicationUser?> GetUserByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork);

    }
}
