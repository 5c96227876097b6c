/*
 * Reads and saves user preferences, looked up by user or by Id, on either a short-lived context or
 * a unit of work's context.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Account;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class PreferenceRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IPreferenceRepository
{
    public Task<Preference?> GetByApplicationUserIdAsync(string applicationUserId) => RunAsync(c => GetByUser(c, applicationUserId));
    public Task<Preference?> GetByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork) => GetByUser(Of(unitOfWork), applicationUserId);
    public Task<Preference?> GetByIdAsync(int id) => RunAsync(c => GetById(c, id));
    public Task<Preference?> GetByIdAsync(int id, IUnitOfWork unitOfWork) => GetById(Of(unitOfWork), id);
    /// <summary>
    /// Added through the base class, which inserts the preference itself. Related objects that
    /// already have a key set are attached as unchanged rather than inserted.
    /// </summary>
    public Task<Preference> AddAsync(Preference preference) => RunAsync(c => AddAsync(c, preference));
    public Task<Preference> AddAsync(Preference preference, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), preference);
    public Task<Preference> UpdateAsync(Preference preference) => RunAsync(c => UpdateAsync(c, preference));
    public Task<Preference> UpdateAsync(Preference preference, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), preference);

    /// <summary>
    /// Orders by Id ascending, so when a user has several preference rows, the one with the lowest
    /// Id is returned. It returns null when the user has none.
    /// </summary>
    private static Task<Preference?> GetByUser(ApplicationDbContext c, string userId) => c.Preferences.OrderBy(p => p.Id).FirstOrDefaultAsync(p => p.ApplicationUserId == userId);
    private static Task<Preference?> GetById(ApplicationDbContext c, int id) => c.Preferences.FirstOrDefaultAsync(p => p.Id == id);
}
