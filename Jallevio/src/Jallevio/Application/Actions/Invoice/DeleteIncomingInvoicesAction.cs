/*
 * Soft-deletes incoming invoices. The requested invoices are loaded, mapped to
 * DeletedIncomingInvoice archive rows stamped with the deleting user and a shared UTC time, added
 * to the archive and then removed from the incoming table. Everything runs inside one unit-of-work
 * transaction. Any exception rolls back both the inserts and the delete and is rethrown to the
 * caller.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Actions.Invoice;

public class DeleteIncomingInvoicesAction
{
    private readonly IIncomingInvoiceRepository incomingInvoiceRepository;
    private readonly IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public DeleteIncomingInvoicesAction(
        IIncomingInvoiceRepository incomingInvoiceRepository,
        IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.incomingInvoiceRepository = incomingInvoiceRepository;
        this.deletedIncomingInvoiceRepository = deletedIncomingInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(
        List<long> ids,
        string deletedBy)
    {
        // Null or empty ids return at once without opening a transaction.
        if (ids == null || ids.Count == 0)
        {
            return;
        }

        await unitOfWork.BeginTransactionAsync();
        try
        {
            var incomingInvoices = await incomingInvoiceRepository.GetByIdsAsync(ids, unitOfWork);

            // When no invoices match, the transaction already begun is committed so it ends
            // cleanly, and the method returns.
            if (incomingInvoices.Count == 0)
            {
                await unitOfWork.CommitAsync();
                return;
            }

            // One timestamp is used for the whole batch, so all rows deleted together share the
            // same DeletedAtUtc.
            var deletedAt = DateTime.UtcNow;

            var deletedInvoices = incomingInvoices
                .Select(invoice => MapToDeleted(invoice, deletedBy, deletedAt))
                .ToList();

            // The archive insert comes before the delete, and both share the unit of work, so they
            // commit or roll back as one.
            await deletedIncomingInvoiceRepository.AddRangeAsync(deletedInvoices, unitOfWork);
            await incomingInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);

            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }

    /// <summary>
    /// Copies an incoming invoice field by field, keeping its LastErrorMessage and adding the
    /// deletion user and time.
    /// </summary>
    private static DeletedIncomingInvoice MapToDeleted(
        IncomingInvoice invoice,
        string deletedBy,
        DateTime deletedAtUtc)
    {
        return new DeletedIncomingInvoice
        {
            CompanyId = invoice.CompanyId,
            ContractorName = invoice.ContractorName,
            ContractorVatId = invoice.ContractorVatId,
            Currency = invoice.Currency,
            GrossAmount = invoice.GrossAmount,
            InvoiceNumber = invoice.InvoiceNumber,
            KsefReferenceNumber = invoice.KsefReferenceNumber,
            LastErrorMessage = invoice.LastErrorMessage,
            NetAmount = invoice.NetAmount,
            SaleDate = invoice.SaleDate,
            IssueDate = invoice.IssueDate,
            Status = invoice.Status,
            SubjectRole = invoice.SubjectRole,
            VatAmount = invoice.VatAmount,
            CreatedAt = invoice.CreatedAt,
            UpdatedAt = invoice.UpdatedAt,
            CompressedInvoiceXml = invoice.CompressedInvoiceXml.ToArray(),
            DeletedAtUtc = deletedAtUtc,
            DeletedBy = deletedBy
        };
    }
}
