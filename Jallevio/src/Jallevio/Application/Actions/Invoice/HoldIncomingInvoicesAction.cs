/*
 * Holds the given incoming invoices by id through HoldFromIncomingByIdsAsync inside one
 * unit-of-work transaction. It first requires at least one id and a non-blank reason.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Invoice;

public class HoldIncomingInvoicesAction
{
	private readonly IHeldInvoiceRepository heldInvoiceRepository;
	private readonly IUnitOfWork unitOfWork;

	public HoldIncomingInvoicesAction(
		IHeldInvoiceRepository heldInvoiceRepository,
		IUnitOfWork unitOfWork)
	{
		this.heldInvoiceRepository = heldInvoiceRepository;
		this.unitOfWork = unitOfWork;
	}

	public async Task ExecuteAsync(List<long> ids, string reason, string heldByUserName)
	{
		if (ids is null || ids.Count == 0)
		{
			throw new ArgumentException("Invoice ids cannot be empty.", nameof(ids));
		}

		if (string.IsNullOrWhiteSpace(reason))
		{
			throw new ArgumentException("Hold reason is required.", nameof(reason));
		}

		// Example: a reason of "  duplicate  " is passed on as "duplicate", while heldByUserName
		// goes through as given.
		var normalizedReason = reason.Trim();

		await unitOfWork.BeginTransactionAsync();
		try
		{
			// The unit of work is handed to the repository so its writes join the transaction
			// begun just above.
			await heldInvoiceRepository.HoldFromIncomingByIdsAsync(ids, normalizedReason, heldByUserName, unitOfWork);
			await unitOfWork.CommitAsync();
		}
		catch
		{
			// A failure from the repository or the commit rolls back the transaction and rethrows
			// the original exception.
			await unitOfWork.RollbackAsync();
			throw;
		}
	}
}
