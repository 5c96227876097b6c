/*
 * Stores and queries the links between companies and application users. Each public method comes
 * in two forms. Without a unit of work it runs on a fresh context that RunAsync creates and
 * disposes. With one, it runs on the context that Of takes from that unit. Adds and updates go
 * through the base class's tracking and single save, while deletes, lookups and membership checks
 * are each one query.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Company;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class CompanyUserRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), ICompanyUserRepository
{
    public Task<CompanyUser> AddAsync(CompanyUser companyUser) => RunAsync(c => AddAsync(c, companyUser));
    public Task<CompanyUser> AddAsync(CompanyUser companyUser, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), companyUser);
    public Task<CompanyUser> UpdateAsync(CompanyUser companyUser) => RunAsync(c => UpdateAsync(c, companyUser));
    public Task<CompanyUser> UpdateAsync(CompanyUser companyUser, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), companyUser);
    public Task<bool> DeleteAsync(CompanyUser companyUser) => RunAsync(c => Delete(c, companyUser));
    public Task<bool> DeleteAsync(CompanyUser companyUser, IUnitOfWork unitOfWork) => Delete(Of(unitOfWork), companyUser);
    public Task<CompanyUser?> GetByCompanyIdApplicationUserIdAsync(int companyId, string applicationUserId) => RunAsync(c => Get(c, companyId, applicationUserId));
    public Task<CompanyUser?> GetByCompanyIdApplicationUserIdAsync(int companyId, string applicationUserId, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), companyId, applicationUserId);
    public Task<bool> IsUserInCompanyAsync(string applicationUserId, int companyId) => RunAsync(c => IsIn(c, applicationUserId, companyId));
    public Task<bool> IsUserInCompanyAsync(string applicationUserId, int companyId, IUnitOfWork unitOfWork) => IsIn(Of(unitOfWork), applicationUserId, companyId);

    /// <summary>
    /// Deletes by Id alone in one database statement, without tracking or SaveChanges, so the
    /// object's other fields are ignored. It returns true when at least one row went and false when
    /// no row had that Id. In the unit-of-work overload the statement runs at once on that
    /// context's connection rather than waiting for a later save.
    /// </summary>
    private static async Task<bool> Delete(ApplicationDbContext c, CompanyUser companyUser)
        => await c.CompaniesUsers.Where(cu => cu.Id == companyUser.Id).ExecuteDeleteAsync() > 0;
    private static Task<CompanyUser?> Get(ApplicationDbContext c, int companyId, string userId)
        => c.CompaniesUsers.FirstOrDefaultAsync(cu => cu.CompanyId == companyId && cu.ApplicationUserId == userId);
    private static Task<bool> IsIn(ApplicationDbContext c, string userId, int companyId)
        => c.CompaniesUsers.AnyAsync(cu => cu.CompanyId == companyId && cu.ApplicationUserId == userId);
}
