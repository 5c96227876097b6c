/*
 * Stores and queries CompanyInvitation records, with each public method in a RunAsync form and an
 * IUnitOfWork form that share one private query. Lookups of a single invitation, whether by id, by
 * code or by code plus PIN, all go through Get with a filter expression, so they load the same
 * related data. Per-company lists come either as full entities, newest first, or as
 * CompanyInvitationWithCompany rows in the same order.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;
using Jallevio.Domain.Company;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class CompanyInvitationRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), ICompanyInvitationRepository
{
    public Task<List<CompanyInvitation>> GetAllByCompanyIdAsync(int companyId) => RunAsync(c => GetAll(c, companyId));
    public Task<List<CompanyInvitation>> GetAllByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => GetAll(Of(unitOfWork), companyId);
    /// <summary>
    /// The filter reaches Get as an expression tree, so EF Core turns it into SQL rather than
    /// filtering in memory; only the code is matched, so the PIN goes unchecked here.
    /// </summary>
    public Task<CompanyInvitation?> GetByInvitationCodeAsync(string invitationCode) => RunAsync(c => Get(c, i => i.InvitationCode == invitationCode));
    public Task<CompanyInvitation?> GetByInvitationCodeAsync(string invitationCode, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), i => i.InvitationCode == invitationCode);
    /// <summary>
    /// Both code and PIN must match exactly; a wrong PIN gives null just as an unknown code does,
    /// so a caller cannot tell the two apart.
    /// </summary>
    public Task<CompanyInvitation?> GetByInvitationCodeAndPinAsync(string invitationCode, string invitationPin)
        => RunAsync(c => Get(c, i => i.InvitationCode == invitationCode && i.InvitationPIN == invitationPin));
    public Task<CompanyInvitation?> GetByInvitationCodeAndPinAsync(string invitationCode, string invitationPin, IUnitOfWork unitOfWork)
        => Get(Of(unitOfWork), i => i.InvitationCode == invitationCode && i.InvitationPIN == invitationPin);
    public Task<CompanyInvitation?> GetByIdAsync(int id) => RunAsync(c => Get(c, i => i.Id == id));
    public Task<CompanyInvitation?> GetByIdAsync(int id, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), i => i.Id == id);
    public Task<CompanyInvitation> AddAsync(CompanyInvitation invitation) => RunAsync(c => AddAsync(c, invitation));
    public Task<CompanyInvitation> AddAsync(CompanyInvitation invitation, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), invitation);
    public Task<CompanyInvitation> UpdateAsync(CompanyInvitation invitation) => RunAsync(c => UpdateAsync(c, invitation));
    public Task<CompanyInvitation> UpdateAsync(CompanyInvitation invitation, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), invitation);
    public Task<List<CompanyInvitationWithCompany>> GetCompanyInvitationsWithCompaniesByCompanyIdAsync(int companyId) => RunAsync(c => WithCompanies(c, companyId));
    public Task<List<CompanyInvitationWithCompany>> GetCompanyInvitationsWithCompaniesByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => WithCompanies(Of(unitOfWork), companyId);

    /// <summary>
    /// Returns plain entities without related data, newest CreatedAt first; a company with no
    /// invitations gives an empty list.
    /// </summary>
    private static Task<List<CompanyInvitation>> GetAll(ApplicationDbContext c, int companyId)
        => c.CompanyInvitations.Where(i => i.CompanyId == companyId).OrderByDescending(i => i.CreatedAt).ToListAsync();

    // The company and the inviting user come along, as callers read them.
    private static Task<CompanyInvitation?> Get(ApplicationDbContext c, System.Linq.Expressions.Expression<Func<CompanyInvitation, bool>> match)
        => c.CompanyInvitations.Include(i => i.Company).Include(i => i.ApplicationUser).FirstOrDefaultAsync(match);

    /// <summary>
    /// Select projects five columns into the DTO, so only those columns are read and the Company
    /// and ApplicationUser that Get includes are not loaded. No Include is needed, and the result
    /// is not tracked by the context.
    /// </summary>
    private static Task<List<CompanyInvitationWithCompany>> WithCompanies(ApplicationDbContext c, int companyId) => c.CompanyInvitations
        .Where(i => i.CompanyId == companyId)
        .OrderByDescending(i => i.CreatedAt)
        .Select(i => new CompanyInvitationWithCompany { InvitationId = i.Id, CompanyId = i.CompanyId, Email = i.Email, Role = i.Role, State = i.State })
        .ToListAsync();
}
