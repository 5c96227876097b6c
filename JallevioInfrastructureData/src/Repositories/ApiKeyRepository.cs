/*
 * Reads and writes ApiKey records through ApplicationDbContext. Each public operation comes in two
 * forms: one hands a private query to RunAsync, which supplies the context, and one runs the same
 * query on the context that Of takes from a caller's IUnitOfWork, so the call can join work the
 * caller groups. Adds and updates go to the context-taking AddAsync and UpdateAsync overloads in
 * the same way.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Company;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class ApiKeyRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IApiKeyRepository
{
    public Task<ApiKey?> GetByIdAsync(int id) => RunAsync(c => GetById(c, id));
    public Task<ApiKey?> GetByIdAsync(int id, IUnitOfWork unitOfWork) => GetById(Of(unitOfWork), id);
    /// <summary>
    /// A prefix need not be unique, so every key that shares it comes back in a list; an unknown
    /// prefix gives an empty list, not null.
    /// </summary>
    public Task<List<ApiKey>> GetByKeyPrefixAsync(string keyPrefix) => RunAsync(c => GetByKeyPrefix(c, keyPrefix));
    public Task<List<ApiKey>> GetByKeyPrefixAsync(string keyPrefix, IUnitOfWork unitOfWork) => GetByKeyPrefix(Of(unitOfWork), keyPrefix);
    public Task<List<ApiKey>> GetByCompanyIdAsync(int companyId) => RunAsync(c => GetByCompanyId(c, companyId));
    public Task<List<ApiKey>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => GetByCompanyId(Of(unitOfWork), companyId);
    public Task<ApiKey> AddAsync(ApiKey apiKey) => RunAsync(c => AddAsync(c, apiKey));
    public Task<ApiKey> AddAsync(ApiKey apiKey, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), apiKey);
    public Task<ApiKey> UpdateAsync(ApiKey apiKey) => RunAsync(c => UpdateAsync(c, apiKey));
    public Task<ApiKey> UpdateAsync(ApiKey apiKey, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), apiKey);

    /// <summary>
    /// FirstOrDefaultAsync gives null when no key has the id, hence the nullable result.
    /// </summary>
    private static Task<ApiKey?> GetById(ApplicationDbContext c, int id) => c.ApiKeys.FirstOrDefaultAsync(k => k.Id == id);
    private static Task<List<ApiKey>> GetByKeyPrefix(ApplicationDbContext c, string keyPrefix) => c.ApiKeys.Where(k => k.KeyPrefix == keyPrefix).ToListAsync();
    /// <summary>
    /// Include loads GeneratedByUser with each key, and ordering by CreatedAt descending puts the
    /// newest key first.
    /// </summary>
    private static Task<List<ApiKey>> GetByCompanyId(ApplicationDbContext c, int companyId)
        => c.ApiKeys.Include(k => k.GeneratedByUser).Where(k => k.CompanyId == companyId).OrderByDescending(k => k.CreatedAt).ToListAsync();
}
