/*
 * Soft-deletes outgoing invoices. It loads them, maps each one to a DeletedOutgoingInvoice archive
 * row that records who deleted it and when, inserts those rows and then deletes the originals, all
 * inside one unit-of-work transaction. The archive copy also keeps the outgoing-only reference
 * numbers and the compressed UPO. On any exception the transaction is rolled back and the
 * exception rethrown.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Actions.Invoice;

public class DeleteOutgoingInvoicesAction
{
    private readonly IOutgoingInvoiceRepository outgoingInvoiceRepository;
    private readonly IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public DeleteOutgoingInvoicesAction(
        IOutgoingInvoiceRepository outgoingInvoiceRepository,
        IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.outgoingInvoiceRepository = outgoingInvoiceRepository;
        this.deletedOutgoingInvoiceRepository = deletedOutgoingInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(
        List<long> ids,
        string deletedBy)
    {
        // Null or empty ids return immediately, and no transaction is started.
        if (ids == null || ids.Count == 0)
        {
            return;
        }

        await unitOfWork.BeginTransactionAsync();
        try
        {
            var outgoingInvoices = await outgoingInvoiceRepository.GetByIdsAsync(ids, unitOfWork);

            // When nothing is found, the begun transaction is committed rather than left open, and
            // nothing is archived.
            if (outgoingInvoices.Count == 0)
            {
                await unitOfWork.CommitAsync();
                return;
            }

            // Captured once so the whole batch shares one deletion time.
            var deletedAt = DateTime.UtcNow;

            var deletedInvoices = outgoingInvoices
                .Select(invoice => MapToDeleted(invoice, deletedBy, deletedAt))
                .ToList();

            // Archive first, then delete by the requested ids; sharing the unit of work makes the
            // two steps succeed or fail together.
            await deletedOutgoingInvoiceRepository.AddRangeAsync(deletedInvoices, unitOfWork);
            await outgoingInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);

            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }

    /// <summary>
    /// Builds the archive row from an outgoing invoice by copying its fields and adding the
    /// deleting user and UTC time. CompressedInvoiceUpo may be null, and the null-conditional
    /// ToArray then leaves it null.
    /// </summary>
    private static DeletedOutgoingInvoice MapToDeleted(
        OutgoingInvoice invoice,
        string deletedBy,
        DateTime deletedAtUtc)
    {
        return new DeletedOutgoingInvoice
        {
            CompanyId = invoice.CompanyId,
            ContractorName = invoice.ContractorName,
            ContractorVatId = invoice.ContractorVatId,
            Currency = invoice.Currency,
            GrossAmount = invoice.GrossAmount,
            InvoiceNumber = invoice.InvoiceNumber,
            KsefReferenceNumber = invoice.KsefReferenceNumber,
            InvoiceReferenceNumber = invoice.InvoiceReferenceNumber,
            SessionReferenceNumber = invoice.SessionReferenceNumber,
            LastErrorMessage = invoice.LastErrorMessage,
            NetAmount = invoice.NetAmount,
            SaleDate = invoice.SaleDate,
            IssueDate = invoice.IssueDate,
            Status = invoice.Status,
            VatAmount = invoice.VatAmount,
            CreatedAt = invoice.CreatedAt,
            UpdatedAt = invoice.UpdatedAt,
            CompressedInvoiceXml = invoice.CompressedInvoiceXml.ToArray(),
            CompressedInvoiceUpo = invoice.CompressedInvoiceUpo?.ToArray(),
            DeletedAtUtc = deletedAtUtc,
            DeletedBy = deletedBy
        };
    }
}
