/*
 * Looks up, adds and updates BillingData records, either on a context that RunAsync supplies or on
 * one that Of takes from a caller's IUnitOfWork. Both forms of each method share the same private
 * query.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Account;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class BillingDataRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IBillingDataRepository
{
    /// <summary>
    /// Finds the record by its owning ApplicationUserId and returns null when that user has none.
    /// </summary>
    public Task<BillingData?> GetByApplicationUserIdAsync(string applicationUserId) => RunAsync(c => GetByUser(c, applicationUserId));
    public Task<BillingData?> GetByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork) => GetByUser(Of(unitOfWork), applicationUserId);
    public Task<BillingData?> GetByIdAsync(int id) => RunAsync(c => GetById(c, id));
    public Task<BillingData?> GetByIdAsync(int id, IUnitOfWork unitOfWork) => GetById(Of(unitOfWork), id);
    public Task<BillingData> AddAsync(BillingData billingData) => RunAsync(c => AddAsync(c, billingData));
    public Task<BillingData> AddAsync(BillingData billingData, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), billingData);
    public Task<BillingData> UpdateAsync(BillingData billingData) => RunAsync(c => UpdateAsync(c, billingData));
    public Task<BillingData> UpdateAsync(BillingData billingData, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), billingData);

    /// <summary>
    /// The equality is translated into the SQL query, so the database's collation decides how the
    /// user id strings compare.
    /// </summary>
    private static Task<BillingData?> GetByUser(ApplicationDbContext c, string userId) => c.BillingData.FirstOrDefaultAsync(b => b.ApplicationUserId == userId);
    private static Task<BillingData?> GetById(ApplicationDbContext c, int id) => c.BillingData.FirstOrDefaultAsync(b => b.Id == id);
}
