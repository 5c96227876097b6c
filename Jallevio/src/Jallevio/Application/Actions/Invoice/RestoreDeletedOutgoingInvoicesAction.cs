/*
 * Moves deleted outgoing invoices back into the outgoing store inside one unit-of-work transaction
 * and rolls back and rethrows on any exception. Unlike the incoming restores, the mapping also
 * carries the KSeF session and invoice reference numbers and the compressed UPO. Because of this,
 * a restored invoice still holds the two references that the status refresh needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class RestoreDeletedOutgoingInvoicesAction
{
    private readonly IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository;
    private readonly IOutgoingInvoiceRepository outgoingInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public RestoreDeletedOutgoingInvoicesAction(
        IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository,
        IOutgoingInvoiceRepository outgoingInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.deletedOutgoingInvoiceRepository = deletedOutgoingInvoiceRepository;
        this.outgoingInvoiceRepository = outgoingInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(List<long> ids)
    {
        // Nothing to restore, so it returns without opening a transaction.
        if (ids == null || ids.Count == 0)
        {
            return;
        }

        await unitOfWork.BeginTransactionAsync();

        try
        {
            var deletedInvoices = await deletedOutgoingInvoiceRepository.GetByIdsAsync(ids, unitOfWork);
            // Commits even when nothing matched, so the transaction begun above is closed.
            if (deletedInvoices.Count == 0)
            {
                await unitOfWork.CommitAsync();
                return;
            }

            var outgoingInvoices = deletedInvoices
                .Select(MapToOutgoing)
                .ToList();

            await outgoingInvoiceRepository.AddRangeAsync(outgoingInvoices, unitOfWork);
            // The delete uses the requested id list and shares the insert's transaction, so either
            // both changes apply or neither does.
            await deletedOutgoingInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);

            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }

    /// <summary>
    /// The UPO is optional: a null compressed UPO stays null through the ?. operator, while the
    /// compressed XML is always copied with ToArray.
    /// </summary>
    private static OutgoingInvoice MapToOutgoing(DeletedOutgoingInvoice deleted)
    {
        return new OutgoingInvoice
        {
            CompanyId = deleted.CompanyId,
            ContractorName = deleted.ContractorName,
            ContractorVatId = deleted.ContractorVatId,
            Currency = deleted.Currency,
            GrossAmount = deleted.GrossAmount,
            InvoiceNumber = deleted.InvoiceNumber,
            KsefReferenceNumber = deleted.KsefReferenceNumber,
            InvoiceReferenceNumber = deleted.InvoiceReferenceNumber,
            SessionReferenceNumber = deleted.SessionReferenceNumber,
            LastErrorMessage = deleted.LastErrorMessage,
            NetAmount = deleted.NetAmount,
            SaleDate = deleted.SaleDate,
            IssueDate = deleted.IssueDate,
            Status = deleted.Status,
            VatAmount = deleted.VatAmount,
            CreatedAt = deleted.CreatedAt,
            UpdatedAt = deleted.UpdatedAt,
            CompressedInvoiceXml = deleted.CompressedInvoiceXml.ToArray(),
            CompressedInvoiceUpo = deleted.CompressedInvoiceUpo?.ToArray()
        };
    }
}
