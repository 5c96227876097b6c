/*
 * Keeps the archive of deleted outgoing invoices, with the same add, list, fetch and purge
 * operations as the incoming archive but no subject-role filter. Each operation runs either on its
 * own short-lived context or on the context of a given unit of work.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class DeletedOutgoingInvoiceRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IDeletedOutgoingInvoiceRepository
{
    public Task<DeletedOutgoingInvoice> AddAsync(DeletedOutgoingInvoice invoice) => RunAsync(c => AddAsync(c, invoice));
    public Task<DeletedOutgoingInvoice> AddAsync(DeletedOutgoingInvoice invoice, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), invoice);
    public Task AddRangeAsync(IEnumerable<DeletedOutgoingInvoice> invoices) => RunAsync(c => AddRangeAsync(c, invoices));
    public Task AddRangeAsync(IEnumerable<DeletedOutgoingInvoice> invoices, IUnitOfWork unitOfWork) => AddRangeAsync(Of(unitOfWork), invoices);
    public Task<List<DeletedOutgoingInvoice>> GetByCompanyIdAsync(int companyId) => RunAsync(c => GetByCompanyId(c, companyId));
    public Task<List<DeletedOutgoingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => GetByCompanyId(Of(unitOfWork), companyId);
    public Task<List<DeletedOutgoingInvoice>> GetByIdsAsync(List<long> ids) => RunAsync(c => c.DeletedOutgoingInvoices.Where(i => ids.Contains(i.Id)).ToListAsync());
    public Task<List<DeletedOutgoingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).DeletedOutgoingInvoices.Where(i => ids.Contains(i.Id)).ToListAsync();
    /// <summary>
    /// Deletes straight in the database, so rows already loaded into a unit of work's context stay
    /// tracked in memory. The affected count is not returned to the caller.
    /// </summary>
    public Task DeleteByIdsAsync(List<long> ids) => RunAsync(c => c.DeletedOutgoingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync());
    public Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).DeletedOutgoingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync();

    /// <summary>
    /// Returns an empty list, not null, when the company has no archived rows.
    /// </summary>
    private static Task<List<DeletedOutgoingInvoice>> GetByCompanyId(ApplicationDbContext c, int companyId)
        => c.DeletedOutgoingInvoices.Where(i => i.CompanyId == companyId).OrderByDescending(i => i.DeletedAtUtc).ToListAsync();
}
