/*
 * Keeps the archive of deleted incoming invoices. It adds single rows or batches, lists a
 * company's rows, and fetches or purges rows by Id. Each operation has a self-contained overload
 * on a short-lived context and one that works on a unit of work's context. Both company listings
 * share the List query, with the subject role as an optional filter.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class DeletedIncomingInvoiceRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IDeletedIncomingInvoiceRepository
{
    public Task<DeletedIncomingInvoice> AddAsync(DeletedIncomingInvoice invoice) => RunAsync(c => AddAsync(c, invoice));
    public Task<DeletedIncomingInvoice> AddAsync(DeletedIncomingInvoice invoice, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), invoice);
    public Task AddRangeAsync(IEnumerable<DeletedIncomingInvoice> invoices) => RunAsync(c => AddRangeAsync(c, invoices));
    public Task AddRangeAsync(IEnumerable<DeletedIncomingInvoice> invoices, IUnitOfWork unitOfWork) => AddRangeAsync(Of(unitOfWork), invoices);
    public Task<List<DeletedIncomingInvoice>> GetByCompanyIdAsync(int companyId) => RunAsync(c => List(c, companyId, null));
    public Task<List<DeletedIncomingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => List(Of(unitOfWork), companyId, null);
    public Task<List<DeletedIncomingInvoice>> GetByCompanyIdAndSubjectRoleAsync(int companyId, string subjectRole) => RunAsync(c => List(c, companyId, subjectRole));
    public Task<List<DeletedIncomingInvoice>> GetByCompanyIdAndSubjectRoleAsync(int companyId, string subjectRole, IUnitOfWork unitOfWork) => List(Of(unitOfWork), companyId, subjectRole);
    /// <summary>
    /// ids.Contains becomes an IN test in the SQL. An empty list yields an empty result, and ids
    /// with no row are simply absent.
    /// </summary>
    public Task<List<DeletedIncomingInvoice>> GetByIdsAsync(List<long> ids) => RunAsync(c => c.DeletedIncomingInvoices.Where(i => ids.Contains(i.Id)).ToListAsync());
    public Task<List<DeletedIncomingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).DeletedIncomingInvoices.Where(i => ids.Contains(i.Id)).ToListAsync();
    public Task DeleteByIdsAsync(List<long> ids) => RunAsync(c => c.DeletedIncomingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync());
    public Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).DeletedIncomingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync();

    /// <summary>
    /// A null subjectRole drops the role test, so List(c, 5, null) returns every archived row of
    /// company 5. List(c, 5, r) keeps only the rows whose SubjectRole equals r. Either way the most
    /// recent deletion comes first.
    /// </summary>
    private static Task<List<DeletedIncomingInvoice>> List(ApplicationDbContext c, int companyId, string? subjectRole) => c.DeletedIncomingInvoices
        .Where(i => i.CompanyId == companyId && (subjectRole == null || i.SubjectRole == subjectRole))
        .OrderByDescending(i => i.DeletedAtUtc)
        .ToListAsync();
}
