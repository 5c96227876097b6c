/*
 * Runs the held-invoice repository's restore-to-incoming operation for the given ids inside a
 * unit-of-work transaction, which is rolled back on failure before the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class RestoreInvoiceFromHeldAction
{
    private readonly IHeldInvoiceRepository heldInvoiceRepository;
    private readonly IUnitOfWork unitOfWork;

    public RestoreInvoiceFromHeldAction(IHeldInvoiceRepository heldInvoiceRepository, IUnitOfWork unitOfWork)
    {
        this.heldInvoiceRepository = heldInvoiceRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(List<long> ids)
    {
        // Unlike the other restore actions there is no null or empty check here, so the repository
        // receives the ids exactly as given.
        await unitOfWork.BeginTransactionAsync();
        try
        {
            await heldInvoiceRepository.RestoreToIncomingByIdsAsync(ids, unitOfWork);
            await unitOfWork.CommitAsync();
        }
        catch
        {
            await unitOfWork.RollbackAsync();
            throw;
        }
    }
}
