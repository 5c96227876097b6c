/*
 * Reads and writes a company's incoming invoices and builds their summary counts. Every public
 * method has an overload on a short-lived context from RunAsync and one on a unit of work's
 * context. Single-row lookups go through Get, lists go through List, bulk status changes go
 * through SetStatus, and the dashboard numbers come from Summary. Periods, which the outgoing
 * summary also uses, supplies the year and month starts the counts compare against.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Domain.Invoices;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class IncomingInvoiceRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IIncomingInvoiceRepository
{
    public Task<IncomingInvoice?> GetByIdAsync(long id) => RunAsync(c => Get(c, i => i.Id == id));
    public Task<IncomingInvoice?> GetByIdAsync(long id, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), i => i.Id == id);
    public Task<List<IncomingInvoice>> GetByCompanyIdAsync(int companyId) => RunAsync(c => List(c, i => i.CompanyId == companyId));
    public Task<List<IncomingInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => List(Of(unitOfWork), i => i.CompanyId == companyId);
    /// <summary>
    /// Matches on company and KSeF reference together, so the same reference stored under another
    /// company is not found.
    /// </summary>
    public Task<IncomingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefNumber)
        => RunAsync(c => Get(c, i => i.CompanyId == companyId && i.KsefReferenceNumber == ksefNumber));
    public Task<IncomingInvoice?> GetByKsefReferenceNumberAsync(int companyId, string ksefNumber, IUnitOfWork unitOfWork)
        => Get(Of(unitOfWork), i => i.CompanyId == companyId && i.KsefReferenceNumber == ksefNumber);
    public Task<IncomingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber)
        => RunAsync(c => Get(c, i => i.CompanyId == companyId && i.InvoiceNumber == invoiceNumber));
    public Task<IncomingInvoice?> GetByInvoiceNumberAsync(int companyId, string invoiceNumber, IUnitOfWork unitOfWork)
        => Get(Of(unitOfWork), i => i.CompanyId == companyId && i.InvoiceNumber == invoiceNumber);
    public Task<List<IncomingInvoice>> GetByStatusAsync(int companyId, string status) => RunAsync(c => List(c, i => i.CompanyId == companyId && i.Status == status));
    public Task<List<IncomingInvoice>> GetByStatusAsync(int companyId, string status, IUnitOfWork unitOfWork)
        => List(Of(unitOfWork), i => i.CompanyId == companyId && i.Status == status);
    public Task<IncomingInvoicesSummary> GetSummaryAsync(int companyId) => RunAsync(c => Summary(c, companyId));
    public Task<IncomingInvoicesSummary> GetSummaryAsync(int companyId, IUnitOfWork unitOfWork) => Summary(Of(unitOfWork), companyId);
    public Task<List<IncomingInvoice>> GetByIdsAsync(List<long> ids) => RunAsync(c => List(c, i => ids.Contains(i.Id)));
    public Task<List<IncomingInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => List(Of(unitOfWork), i => ids.Contains(i.Id));
    public Task<IncomingInvoice> AddAsync(IncomingInvoice invoice) => RunAsync(c => AddAsync(c, invoice));
    public Task<IncomingInvoice> AddAsync(IncomingInvoice invoice, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), invoice);
    public Task AddRangeAsync(IEnumerable<IncomingInvoice> invoices) => RunAsync(c => AddRangeAsync(c, invoices));
    public Task AddRangeAsync(IEnumerable<IncomingInvoice> invoices, IUnitOfWork unitOfWork) => AddRangeAsync(Of(unitOfWork), invoices);
    public Task<IncomingInvoice> UpdateAsync(IncomingInvoice invoice) => RunAsync(c => UpdateAsync(c, invoice));
    public Task<IncomingInvoice> UpdateAsync(IncomingInvoice invoice, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), invoice);
    public Task DeleteByIdsAsync(List<long> ids) => RunAsync(c => c.IncomingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync());
    public Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).IncomingInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync();
    public Task UpdateStatusAsync(IEnumerable<long> invoiceIds, string status) => RunAsync(c => SetStatus(c, invoiceIds, status));
    public Task UpdateStatusAsync(IEnumerable<long> invoiceIds, string status, IUnitOfWork unitOfWork) => SetStatus(Of(unitOfWork), invoiceIds, status);

    /// <summary>
    /// Returns the first row the database yields for the filter, or null when none match. No
    /// ordering is applied.
    /// </summary>
    private static Task<IncomingInvoice?> Get(ApplicationDbContext c, System.Linq.Expressions.Expression<Func<IncomingInvoice, bool>> match)
        => c.IncomingInvoices.FirstOrDefaultAsync(match);

    /// <summary>
    /// Newest issue date comes first, with Id descending as the tie-break. For example, two
    /// invoices issued the same day with ids 7 and 9 come back as 9, then 7.
    /// </summary>
    private static Task<List<IncomingInvoice>> List(ApplicationDbContext c, System.Linq.Expressions.Expression<Func<IncomingInvoice, bool>> match)
        => c.IncomingInvoices.Where(match).OrderByDescending(i => i.IssueDate).ThenByDescending(i => i.Id).ToListAsync();

    /// <summary>
    /// Sets Status and UpdatedAt on every listed invoice in one UPDATE and returns the affected row
    /// count. Entities already tracked by a unit of work's context keep their old values in memory.
    /// </summary>
    private static Task<int> SetStatus(ApplicationDbContext c, IEnumerable<long> invoiceIds, string status)
    {
        // The ids are materialized once, so the sequence is enumerated only one time and the query
        // gets a list it can turn into an IN test.
        var ids = invoiceIds.ToList();
        // Taken once so that every row in the batch gets the same UpdatedAt.
        var now = DateTime.UtcNow;
        return c.IncomingInvoices.Where(i => ids.Contains(i.Id))
            .ExecuteUpdateAsync(s => s.SetProperty(i => i.Status, status).SetProperty(i => i.UpdatedAt, now));
    }

    /// <summary>
    /// Runs six separate COUNT queries over the same company filter, awaited one after another
    /// because a DbContext does not allow overlapping operations. The period counts include every
    /// invoice issued on or after the start. The three role counts cover only the roles named, so
    /// they need not add up to the total.
    /// </summary>
    private static async Task<IncomingInvoicesSummary> Summary(ApplicationDbContext c, int companyId)
    {
        var invoices = c.IncomingInvoices.Where(i => i.CompanyId == companyId);
        var (year, month) = Periods.Starts();
        return new IncomingInvoicesSummary
        {
            TotalCount = await invoices.CountAsync(),
            ThisYearCount = await invoices.CountAsync(i => i.IssueDate >= year),
            ThisMonthCount = await invoices.CountAsync(i => i.IssueDate >= month),
            BuyerCount = await invoices.CountAsync(i => i.SubjectRole == SubjectRoleRepository.Buyer),
            ThirdPartyCount = await invoices.CountAsync(i => i.SubjectRole == SubjectRoleRepository.ThirdParty),
            AuthorizedCount = await invoices.CountAsync(i => i.SubjectRole == SubjectRoleRepository.Authorized)
        };
    }
}

/// <summary>
/// Shared by both invoice summaries, so incoming and outgoing counts use the same period
/// boundaries.
/// </summary>
internal static class Periods
{
    /// <summary>Starts (UTC) of the current year and month, the summaries' periods by issue date.</summary>
    public static (DateTime Year, DateTime Month) Starts()
    {
        // Read once so the year start and the month start come from the same instant and cannot
        // straddle a month or year change.
        var now = DateTime.UtcNow;
        return (new DateTime(now.Year, 1, 1, 0, 0, 0, DateTimeKind.Utc), new DateTime(now.Year, now.Month, 1, 0, 0, 0, DateTimeKind.Utc));
    }
}
