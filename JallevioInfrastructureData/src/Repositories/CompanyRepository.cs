/*
 * Reads and writes Company entities and lists company memberships for a user or for a company.
 * Each public method comes in a RunAsync form and an IUnitOfWork form that share one private
 * query. Both membership lists start from CompaniesUsers rows, filter and order them, and then
 * hand the query to WithUsers. WithUsers projects each row into a CompanyWithUser that holds
 * company, membership and user fields.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;
using Jallevio.Domain.Company;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class CompanyRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), ICompanyRepository
{
    public Task<Company?> GetByIdAsync(int id) => RunAsync(c => GetById(c, id));
    public Task<Company?> GetByIdAsync(int id, IUnitOfWork unitOfWork) => GetById(Of(unitOfWork), id);
    public Task<List<CompanyWithUser>> GetCompaniesWithUsersByApplicationUserIdAsync(string applicationUserId) => RunAsync(c => ByUser(c, applicationUserId));
    public Task<List<CompanyWithUser>> GetCompaniesWithUsersByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork) => ByUser(Of(unitOfWork), applicationUserId);
    public Task<List<CompanyWithUser>> GetCompaniesWithUsersByCompanyIdAsync(int companyId) => RunAsync(c => ByCompany(c, companyId));
    public Task<List<CompanyWithUser>> GetCompaniesWithUsersByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => ByCompany(Of(unitOfWork), companyId);
    public Task<Company> AddAsync(Company company) => RunAsync(c => AddAsync(c, company));
    public Task<Company> AddAsync(Company company, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), company);
    public Task<Company> UpdateAsync(Company company) => RunAsync(c => UpdateAsync(c, company));
    public Task<Company> UpdateAsync(Company company, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), company);

    /// <summary>
    /// Returns null for an unknown id; no related data is included.
    /// </summary>
    private static Task<Company?> GetById(ApplicationDbContext c, int id) => c.Companies.FirstOrDefaultAsync(x => x.Id == id);

    // A company marked for deletion no longer shows among the user's companies.
    private static Task<List<CompanyWithUser>> ByUser(ApplicationDbContext c, string userId)
        => WithUsers(c.CompaniesUsers.Where(cu => cu.ApplicationUserId == userId && !cu.Company.ToBeDeleted).OrderBy(cu => cu.Company.CompanyName));

    /// <summary>
    /// No ToBeDeleted filter applies here, so the members of a company marked for deletion are
    /// still listed; rows are ordered by the user's email.
    /// </summary>
    private static Task<List<CompanyWithUser>> ByCompany(ApplicationDbContext c, int companyId)
        => WithUsers(c.CompaniesUsers.Where(cu => cu.CompanyId == companyId).OrderBy(cu => cu.ApplicationUser.Email));

    /// <summary>
    /// Takes an unexecuted IQueryable, so the caller's filter and order and this projection run as
    /// one SQL query. The reads through Company and ApplicationUser become joins, with no Include
    /// needed. Each membership row gives one result, so a user in three companies yields three
    /// rows.
    /// </summary>
    private static Task<List<CompanyWithUser>> WithUsers(IQueryable<CompanyUser> memberships) => memberships
        .Select(cu => new CompanyWithUser
        {
            CompanyId = cu.CompanyId,
            CompanyName = cu.Company.CompanyName,
            VatIdNumber = cu.Company.VatIdNumber,
            CompanyUserId = cu.Id,
            ApplicationUserId = cu.ApplicationUserId,
            Role = cu.Role,
            ProfileName = cu.ApplicationUser.ProfileName,
            UserEmail = cu.ApplicationUser.Email
        })
        .ToListAsync();
}
