/*
 * Deletes held invoices by id inside a single unit-of-work transaction, removing them outright
 * without writing a copy to any deleted-invoice archive.
 */
using Jallevio.Application.Abstractions;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Actions.Invoice;

public class DeleteHeldInvoiceAction
{
    private readonly IHeldInvoiceRepository heldInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public DeleteHeldInvoiceAction(
        IHeldInvoiceRepository heldInvoiceRepository,
        IUnitOfWork unitOfWork)
    {
        this.heldInvoiceRepository = heldInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(
        List<long> ids)
    {
        // The id list is passed to DeleteByIdsAsync exactly as given, and any failure rolls back
        // the transaction and rethrows.
        await unitOfWork.BeginTransactionAsync();
        try
        {
            await heldInvoiceRepository.DeleteByIdsAsync(ids, unitOfWork);

            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }
}
