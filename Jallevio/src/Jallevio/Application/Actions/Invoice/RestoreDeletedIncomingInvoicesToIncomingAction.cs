/*
 * Moves deleted incoming invoices back into the incoming store, keeping their data, status and
 * last error message. Reading the deleted rows, adding the new ones and deleting the old ones all
 * happen inside one unit-of-work transaction, and any exception rolls it back and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class RestoreDeletedIncomingInvoicesToIncomingAction
{
    private readonly IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository;
    private readonly IIncomingInvoiceRepository incomingInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public RestoreDeletedIncomingInvoicesToIncomingAction(
        IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository,
        IIncomingInvoiceRepository incomingInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.deletedIncomingInvoiceRepository = deletedIncomingInvoiceRepository;
        this.incomingInvoiceRepository = incomingInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(List<long> ids)
    {
        // A null or empty input returns before any transaction is opened.
        if (ids == null || ids.Count == 0)
        {
            return;
        }

        await unitOfWork.BeginTransactionAsync();

        try
        {
            var deletedInvoices = await deletedIncomingInvoiceRepository.GetByIdsAsync(ids, unitOfWork);
            // When no deleted records match, the empty transaction is committed so that it is
            // closed.
            if (deletedInvoices.Count == 0)
            {
                await unitOfWork.CommitAsync();
                return;
            }

            var incomingInvoices = deletedInvoices
                .Select(MapToIncoming)
                .ToList();

            // The new records are added before the deleted ones are removed, and the commit below
            // applies both steps together.
            await incomingInvoiceRepository.AddRangeAsync(incomingInvoices, unitOfWork);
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
    /// Copies the record field by field; ToArray makes a new array, so the restored invoice does
    /// not share the compressed XML buffer with the deleted record.
    /// </summary>
    private static IncomingInvoice MapToIncoming(DeletedIncomingInvoice deleted)
    {
        return new IncomingInvoice
        {
            CompanyId = deleted.CompanyId,
            ContractorName = deleted.ContractorName,
            ContractorVatId = deleted.ContractorVatId,
            Currency = deleted.Currency,
            GrossAmount = deleted.GrossAmount,
            InvoiceNumber = deleted.InvoiceNumber,
            KsefReferenceNumber = deleted.KsefReferenceNumber,
            LastErrorMessage = deleted.LastErrorMessage,
            NetAmount = deleted.NetAmount,
            SaleDate = deleted.SaleDate,
            IssueDate = deleted.IssueDate,
            Status = deleted.Status,
            SubjectRole = deleted.SubjectRole,
            VatAmount = deleted.VatAmount,
            CreatedAt = deleted.CreatedAt,
            UpdatedAt = deleted.UpdatedAt,
            CompressedInvoiceXml = deleted.CompressedInvoiceXml.ToArray()
        };
    }
}
