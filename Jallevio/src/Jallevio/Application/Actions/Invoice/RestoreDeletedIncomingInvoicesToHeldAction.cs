/*
 * Moves deleted incoming invoices into the held store and stamps each one with the hold reason,
 * the user name and the current UTC time. The read, insert and delete all run in one unit-of-work
 * transaction. On any exception the transaction is rolled back and the exception is rethrown, so
 * either all of the steps apply or none do.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class RestoreDeletedIncomingInvoicesToHeldAction
{
    private readonly IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository;
    private readonly IHeldInvoiceRepository heldInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public RestoreDeletedIncomingInvoicesToHeldAction(
        IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository,
        IHeldInvoiceRepository heldInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.deletedIncomingInvoiceRepository = deletedIncomingInvoiceRepository;
        this.heldInvoiceRepository = heldInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(List<long> ids, String holdReason, String heldByUserName)
    {
        // A null or empty id list returns before the reason is validated, so a missing reason
        // raises no error in that case.
        if (ids == null || ids.Count == 0)
        {
            return;
        }

        if (String.IsNullOrWhiteSpace(holdReason))
        {
            throw new ArgumentException("Hold reason is required.", nameof(holdReason));
        }

        await unitOfWork.BeginTransactionAsync();

        try
        {
            // Ids that match no deleted invoice are simply absent from the result.
            var deletedInvoices = await deletedIncomingInvoiceRepository.GetByIdsAsync(ids, unitOfWork);
            if (deletedInvoices.Count == 0)
            {
                // Nothing matched, so the open transaction is committed with no changes and is not
                // left open.
                await unitOfWork.CommitAsync();
                return;
            }

            var heldInvoices = deletedInvoices
                .Select(invoice => MapToHeld(invoice, holdReason, heldByUserName))
                .ToList();

            await heldInvoiceRepository.AddRangeAsync(heldInvoices, unitOfWork);
            // The delete runs after the insert, within the same transaction, and uses the
            // requested id list rather than the ids that were found.
            await deletedIncomingInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);

            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }

    /// <summary>
    /// Copies the deleted record field by field and adds the hold data; ToArray gives the held
    /// record its own copy of the compressed XML, and HoldNote starts null.
    /// </summary>
    private static HeldInvoice MapToHeld(DeletedIncomingInvoice deleted, String holdReason, String heldByUserName)
    {
        return new HeldInvoice
        {
            CompanyId = deleted.CompanyId,
            ContractorName = deleted.ContractorName,
            ContractorVatId = deleted.ContractorVatId,
            Currency = deleted.Currency,
            GrossAmount = deleted.GrossAmount,
            InvoiceNumber = deleted.InvoiceNumber,
            KsefReferenceNumber = deleted.KsefReferenceNumber,
            NetAmount = deleted.NetAmount,
            SaleDate = deleted.SaleDate,
            IssueDate = deleted.IssueDate,
            Status = deleted.Status,
            SubjectRole = deleted.SubjectRole,
            VatAmount = deleted.VatAmount,
            CreatedAt = deleted.CreatedAt,
            UpdatedAt = deleted.UpdatedAt,
            CompressedInvoiceXml = deleted.CompressedInvoiceXml.ToArray(),
            HeldAtUtc = DateTime.UtcNow,
            HeldByUserName = heldByUserName,
            HoldReason = holdReason,
            HoldNote = null
        };
    }
}
