/*
 * Manages invoices put on hold and moves them between the incoming list and the held list. Plain
 * reads, adds and deletes use either a fresh context or a unit of work's context. The two move
 * operations take only a unit of work. Each loads the source rows, adds CopyCore copies to the
 * target set, removes the sources and saves once, so the insert and the removal are committed
 * together.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

public class HeldInvoiceRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IHeldInvoiceRepository
{
    public Task<List<HeldInvoice>> GetByCompanyIdAsync(int companyId) => RunAsync(c => GetByCompanyId(c, companyId));
    public Task<List<HeldInvoice>> GetByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork) => GetByCompanyId(Of(unitOfWork), companyId);
    public Task<List<HeldInvoice>> GetByIdsAsync(List<long> ids) => RunAsync(c => c.HeldInvoices.Where(i => ids.Contains(i.Id)).ToListAsync());
    public Task<List<HeldInvoice>> GetByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).HeldInvoices.Where(i => ids.Contains(i.Id)).ToListAsync();
    public Task DeleteByIdsAsync(List<long> ids) => RunAsync(c => c.HeldInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync());
    public Task DeleteByIdsAsync(List<long> ids, IUnitOfWork unitOfWork) => Of(unitOfWork).HeldInvoices.Where(i => ids.Contains(i.Id)).ExecuteDeleteAsync();
    public Task AddRangeAsync(IEnumerable<HeldInvoice> heldInvoices) => RunAsync(c => AddRangeAsync(c, heldInvoices));
    public Task AddRangeAsync(IEnumerable<HeldInvoice> heldInvoices, IUnitOfWork unitOfWork) => AddRangeAsync(Of(unitOfWork), heldInvoices);

    /// <summary>
    /// Moves held invoices back to the incoming list (with no error message) and removes them from held.
    /// </summary>
    public async Task RestoreToIncomingByIdsAsync(List<long> ids, IUnitOfWork unitOfWork)
    {
        // A null or empty id list returns before any context work, so nothing is saved.
        if (ids is not { Count: > 0 }) return;
        var context = Of(unitOfWork);
        var held = await context.HeldInvoices.Where(i => ids.Contains(i.Id)).ToListAsync();
        // Each copy gets the shared fields from CopyCore plus the subject role. Any other
        // IncomingInvoice property keeps whatever a new object starts with.
        context.IncomingInvoices.AddRange(held.Select(h => CopyCore(h, new IncomingInvoice { SubjectRole = h.SubjectRole })));
        context.HeldInvoices.RemoveRange(held);
        // This save also commits any other changes already tracked on the unit of work's context.
        await context.SaveChangesAsync();
    }

    /// <summary>
    /// Moves incoming invoices to held, stamped with the reason, the user and the time (UTC), and removes
    /// them from the incoming list.
    /// </summary>
    public async Task HoldFromIncomingByIdsAsync(List<long> ids, string reason, string heldByUserName, IUnitOfWork unitOfWork)
    {
        var context = Of(unitOfWork);
        // Unlike the restore, there is no early return here. An empty list loads nothing, and the
        // save then writes nothing.
        var incoming = await context.IncomingInvoices.Where(i => ids.Contains(i.Id)).ToListAsync();
        // Read once so that every invoice held in this call carries the same HeldAtUtc.
        var heldAt = DateTime.UtcNow;
        context.HeldInvoices.AddRange(incoming.Select(i => CopyCore(i, new HeldInvoice
        {
            SubjectRole = i.SubjectRole,
            HeldAtUtc = heldAt,
            HeldByUserName = heldByUserName,
            HoldReason = reason
        })));
        context.IncomingInvoices.RemoveRange(incoming);
        await context.SaveChangesAsync();
    }

    private static Task<List<HeldInvoice>> GetByCompanyId(ApplicationDbContext c, int companyId)
        => c.HeldInvoices.Where(i => i.CompanyId == companyId).OrderByDescending(i => i.HeldAtUtc).ToListAsync();

    /// <summary>
    /// Copies the fields every invoice kind shares but leaves Id unset, so the added copy does not
    /// carry the source's key. The XML bytes are copied into a new array instead of sharing the
    /// source's buffer.
    /// </summary>
    private static T CopyCore<T>(InvoiceBase from, T to) where T : InvoiceBase
    {
        to.CompanyId = from.CompanyId;
        to.InvoiceNumber = from.InvoiceNumber;
        to.KsefReferenceNumber = from.KsefReferenceNumber;
        to.IssueDate = from.IssueDate;
        to.SaleDate = from.SaleDate;
        to.ContractorName = from.ContractorName;
        to.ContractorVatId = from.ContractorVatId;
        to.NetAmount = from.NetAmount;
        to.GrossAmount = from.GrossAmount;
        to.VatAmount = from.VatAmount;
        to.Currency = from.Currency;
        to.Status = from.Status;
        to.CreatedAt = from.CreatedAt;
        to.UpdatedAt = from.UpdatedAt;
        to.CompressedInvoiceXml = from.CompressedInvoiceXml.ToArray();
        return to;
    }
}
