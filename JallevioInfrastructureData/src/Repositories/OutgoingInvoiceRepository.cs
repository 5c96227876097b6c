/*
 * Reads and writes a company's outgoing invoices, finds those still waiting on KSeF and builds
 * their summary counts. Each public method has an overload on a short-lived context and one on a
 * unit of work's context. Filters are built as expressions, some by the ByNumber and Pending
 * helpers, and handed to Get for one row or List for many. That way the same conditions become SQL
 * in both overloads. Summary uses the Periods helper shared with the incoming repository.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Domain.Invoices;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace Jallevio.Infrastructure.Data.Repositories;

public class OutgoingInvoiceRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IOutgoingInvoiceRepository
{
    public Task<OutgoingInvoice> AddAsync(OutgoingInvoice invoice, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), invoice);
    public Task<OutgoingInvoice> AddAsync(OutgoingInvoice invoice) => RunAsync(c => AddAsync(c, invoice));
    public Task<OutgoingInvoice> UpdateAsync(OutgoingInvoice invoice, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), invoice);
    public Task<OutgoingInvoice> UpdateAsync(OutgoingInvoice invoice) => RunAsync(c => UpdateAsync(c, invoice));
    public Task<OutgoingInvoice?> GetByIdAsync(long id) => RunAsync(c => Get(c, i => i.Id == id));
    public Task<OutgoingInvoice?> GetByIdAsync(long id, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), i => i.Id == id);
    public Task<List<OutgoingInvoice>> GetByCompanyIdAsync(int companyId) => RunAsync(c => List(c, i => i.CompanyId == companyId));
    public Task<List<OutgoingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => List(Of(unitOfWork), i => i.CompanyId == companyId);
    public Task<OutgoingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber) => RunAsync(c => Get(c, ByNumber(companyId, invoiceNumber)));
    public Task<OutgoingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), ByNumber(companyId, invoiceNumber));
    public Task<OutgoingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefReferenceNumber)
        => RunAsync(c => Get(c, i => i.CompanyId == companyId && i.KsefReferenceNumber == ksefReferenceNumber));
    public Task<OutgoingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefReferenceNumber, IUnitOfWork unitOfWork)
        => Get(Of(unitOfWork), i => i.CompanyId == companyId && i.KsefReferenceNumber == ksefReferenceNumber);
    /// <summary>
    /// Uses the same ByNumber condition as GetByInvoiceNumberAsync, so this existence check and
    /// that lookup agree. AnyAsync stops at the first match instead of loading a row.
    /// </summary>
    public Task<bool> ExistsByInvoiceNumberAsync(int companyId, string invoiceNumber) => RunAsync(c => c.OutgoingInvoices.AnyAsync(ByNumber(companyId, invoiceNumber)));
    public Task<bool> ExistsByInvoiceNumberAsync(int companyId, string invoiceNumber, IUnitOfWork unitOfWork) => Of(unitOfWork).OutgoingInvoices.AnyAsync(ByNumber(companyId, invoiceNumber));
    public Task<List<OutgoingInvoice>> GetPendingInvoicesForRefreshAsync(int companyId) => RunAsync(c => List(c, Pending(companyId)));
    public Task<List<OutgoingInvoice>> GetPendingInvoicesForRefreshAsync(int companyId, IUnitOfWork unitOfWork) => List(Of(unitOfWork), Pending(companyId));
    /// <summary>
    /// An empty id list yields an empty list, and ids without a row are simply missing from the
    /// result.
    /// </summary>
    public Task<List<OutgoingInvoice>> GetByIdsAsync(List<long> ids) => RunAsync(c => List(c, i => ids.Contains(i.Id)));
    public Task<List<OutgoingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => List(Of(unitOfWork), i => ids.Contains(i.Id));
    public Task<OutgoingInvoicesSummary> GetSummaryAsync(int companyId) => RunAsync(c => Summary(c, companyId));
    public Task<OutgoingInvoicesSummary> GetSummaryAsync(int companyId, IUnitOfWork unitOfWork) => Summary(Of(unitOfWork), companyId);
    /// <summary>
    /// Deletes in one statement; a missing id removes nothing and raises no error.
    /// </summary>
    public Task DeleteAsync(long id) => RunAsync(c => c.OutgoingInvoices.Where(i => i.Id == id).ExecuteDeleteAsync());
    public Task DeleteAsync(long id, IUnitOfWork unitOfWork) => Of(unitOfWork).OutgoingInvoices.Where(i => i.Id == id).ExecuteDeleteAsync();
    public Task DeleteByIdsAsync(List<long> ids) => RunAsync(c => c.OutgoingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync());
    public Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).OutgoingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync();
    public Task AddRangeAsync(IEnumerable<OutgoingInvoice> invoices) => RunAsync(c => AddRangeAsync(c, invoices));
    public Task AddRangeAsync(IEnumerable<OutgoingInvoice> invoices, IUnitOfWork unitOfWork) => AddRangeAsync(Of(unitOfWork), invoices);

    /// <summary>
    /// Matches on company and number together, so the same invoice number stored under two
    /// companies is found only for the company asked.
    /// </summary>
    private static Expression<Func<OutgoingInvoice, bool>> ByNumber(int companyId, string invoiceNumber)
        => i => i.CompanyId == companyId && i.InvoiceNumber == invoiceNumber;

    // Sent and still processed by KSeF, or accepted while the UPO is not fetched yet.
    private static Expression<Func<OutgoingInvoice, bool>> Pending(int companyId) => i => i.CompanyId == companyId
        && (i.Status == InvoiceStateRepository.SentPending || (i.Status == InvoiceStateRepository.SentValid && i.CompressedInvoiceUpo == null));

    /// <summary>
    /// Returns the first match the database yields, or null. The query applies no ordering.
    /// </summary>
    private static Task<OutgoingInvoice?> Get(ApplicationDbContext c, Expression<Func<OutgoingInvoice, bool>> match) => c.OutgoingInvoices.FirstOrDefaultAsync(match);

    /// <summary>
    /// Newest issue date comes first, with ties broken by the higher Id first. It returns an empty
    /// list when nothing matches.
    /// </summary>
    private static Task<List<OutgoingInvoice>> List(ApplicationDbContext c, Expression<Func<OutgoingInvoice, bool>> match)
        => c.OutgoingInvoices.Where(match).OrderByDescending(i => i.IssueDate).ThenByDescending(i => i.Id).ToListAsync();

    /// <summary>
    /// Runs eight COUNT queries over one company filter, one at a time because a DbContext does not
    /// allow overlapping operations. The five status counts each match exactly one status, so
    /// invoices in any other status appear only in the total and period counts. The period counts
    /// include everything issued on or after the year or month start.
    /// </summary>
    private static async Task<OutgoingInvoicesSummary> Summary(ApplicationDbContext c, int companyId)
    {
        var invoices = c.OutgoingInvoices.Where(i => i.CompanyId == companyId);
        var (year, month) = Periods.Starts();
        return new OutgoingInvoicesSummary
        {
            TotalCount = await invoices.CountAsync(),
            ThisYearCount = await invoices.CountAsync(i => i.IssueDate >= year),
            ThisMonthCount = await invoices.CountAsync(i => i.IssueDate >= month),
            ValidCount = await invoices.CountAsync(i => i.Status == InvoiceStateRepository.Valid),
            InvalidCount = await invoices.CountAsync(i => i.Status == InvoiceStateRepository.Invalid),
            SentErrorCount = await invoices.CountAsync(i => i.Status == InvoiceStateRepository.SentError),
            SentPendingCount = await invoices.CountAsync(i => i.Status == InvoiceStateRepository.SentPending),
            SentUpoCount = await invoices.CountAsync(i => i.Status == InvoiceStateRepository.SentUpo)
        };
    }
}
