/*
 * Permanently removes rows from the deleted outgoing invoice archive by id, running the single
 * repository delete inside its own unit-of-work transaction so the removal either commits or rolls
 * back as a whole.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Invoice;

public class DeleteDeletedOutgoingInvoicesPermanentlyAction
{
    private readonly IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public DeleteDeletedOutgoingInvoicesPermanentlyAction(
        IDeletedOutgoingInvoiceRepository deletedOutgoingInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.deletedOutgoingInvoiceRepository = deletedOutgoingInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(List<long> ids)
    {
        // A null or empty list returns before any transaction is opened.
        if (ids == null || ids.Count == 0)
        {
            return;
        }

        await unitOfWork.BeginTransactionAsync();
        try
        {
            await deletedOutgoingInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);
            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }
}
