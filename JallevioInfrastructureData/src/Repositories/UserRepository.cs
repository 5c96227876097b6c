using Infra.Abstractions.Data;
using Infra.Domain.Account;
using Jallevio.Application.Abstractions;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class UserRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IUserRepository
{
    public Task<ApplicationUser?> GetUserByApplicationUserIdAsync(string applicationUserId) => RunAsync(c => GetById(c, applicationUserId));
    public Task<ApplicationUser?> GetUserByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork) => GetById(Of(unitOfWork), applicationUserId);

    /// <summary>
    /// Returns null when no user has this id.
    /// </summary>
    private static Task<ApplicationUser?> GetById(ApplicationDbContext c, string id) => c.Users.FirstOrDefaultAsync(u => u.Id == id);
}
