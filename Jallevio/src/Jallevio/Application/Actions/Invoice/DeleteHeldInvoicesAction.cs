/*
 * Moves held invoices into the deleted incoming invoice archive. It loads the requested held
 * invoices, maps each one to a DeletedIncomingInvoice stamped with who deleted it and when,
 * inserts those archive rows and then deletes the held rows. All of this runs in one unit-of-work
 * transaction. A failure at any step rolls back the whole batch and rethrows, so the insert and
 * the delete commit or roll back together.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Actions.Invoice;

public class DeleteHeldInvoicesAction
{
    private readonly IHeldInvoiceRepository heldInvoiceRepository;
    private readonly IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public DeleteHeldInvoicesAction(
        IHeldInvoiceRepository heldInvoiceRepository,
        IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.heldInvoiceRepository = heldInvoiceRepository;
        this.deletedIncomingInvoiceRepository = deletedIncomingInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(
        List<long> ids,
        string deletedBy)
    {
        // Null or empty ids return before a transaction is begun.
        if (ids == null || ids.Count == 0)
        {
            return;
        }

        await unitOfWork.BeginTransactionAsync();
        try
        {
            var heldInvoices = await heldInvoiceRepository.GetByIdsAsync(ids, unitOfWork);

            // When none of the ids match, the open transaction is still committed before
            // returning, so it is not left dangling.
            if (heldInvoices.Count == 0)
            {
                await unitOfWork.CommitAsync();
                return;
            }

            // Read once so every archive row in the batch carries the same deletion time.
            var deletedAt = DateTime.UtcNow;

            var deletedInvoices = heldInvoices
                .Select(held => MapToDeleted(held, deletedBy, deletedAt))
                .ToList();

            await deletedIncomingInvoiceRepository.AddRangeAsync(deletedInvoices, unitOfWork);
            // Archive rows are inserted first, and the delete then uses the requested ids, not
            // only the ids that were found.
            await heldInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);

            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }

    /// <summary>
    /// Copies the held invoice's fields, sets LastErrorMessage to null instead of carrying it over,
    /// and takes the compressed XML through ToArray.
    /// </summary>
    private static DeletedIncomingInvoice MapToDeleted(
        HeldInvoice heldInvoice,
        string deletedBy,
        DateTime deletedAtUtc)
    {
        return new DeletedIncomingInvoice
        {
            CompanyId = heldInvoice.CompanyId,
            ContractorName = heldInvoice.ContractorName,
            ContractorVatId = heldInvoice.ContractorVatId,
            Currency = heldInvoice.Currency,
            GrossAmount = heldInvoice.GrossAmount,
            InvoiceNumber = heldInvoice.InvoiceNumber,
            KsefReferenceNumber = heldInvoice.KsefReferenceNumber,
            NetAmount = heldInvoice.NetAmount,
            SaleDate = heldInvoice.SaleDate,
            IssueDate = heldInvoice.IssueDate,
            Status = heldInvoice.Status,
            SubjectRole = heldInvoice.SubjectRole,
            VatAmount = heldInvoice.VatAmount,
            CreatedAt = heldInvoice.CreatedAt,
            UpdatedAt = heldInvoice.UpdatedAt,
            CompressedInvoiceXml = heldInvoice.CompressedInvoiceXml.ToArray(),
            LastErrorMessage = null,
            DeletedAtUtc = deletedAtUtc,
            DeletedBy = deletedBy
        };
    }
}
