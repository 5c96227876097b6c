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
    public Task<Preference> AddAsync(Preference billingData) => RunAsync(c => AddAsync(c, billingData));
    public Task<Preference> AddAsync(Preference billingData, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), billingData);
    public Task<Preference> UpdateAsync(Preference billingData) => RunAsync(c => UpdateAsync(c, billingData));
    public Task<Preference> UpdateAsync(Preference billingData, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), billingData);

    private static Task<Preference?> GetByUser(ApplicationDbContext c, string userId) => c.Preferences.OrderBy(p => p.Id).FirstOrDefaultAsync(p => p.ApplicationUserId == userId);
    private static Task<Preference?> GetById(ApplicationDbContext c, int id) => c.Preferences.FirstOrDefaultAsync(p => p.Id == id);
}
