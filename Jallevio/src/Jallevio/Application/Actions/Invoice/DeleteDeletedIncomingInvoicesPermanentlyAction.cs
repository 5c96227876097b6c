/*
 * Permanently removes rows from the deleted incoming invoice archive by id, running the single
 * repository delete inside its own unit-of-work transaction so the removal either commits or rolls
 * back as a whole.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Invoice;

public class DeleteDeletedIncomingInvoicesPermanentlyAction
{
    private readonly IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public DeleteDeletedIncomingInvoicesPermanentlyAction(
        IDeletedIncomingInvoiceRepository deletedIncomingInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.deletedIncomingInvoiceRepository = deletedIncomingInvoiceRepository;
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
            await deletedIncomingInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);
            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }
}
