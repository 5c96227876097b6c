/*
 * Lists a company's incoming invoices in the repository's ReceivedFromKsefState state, optionally
 * narrowed to one subject role group. ExecuteAsync loads invoices by that status first.
 * ResolveSubjectRoles then maps the group name to role values from ISubjectRoleRepository, and the
 * list is filtered in memory.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class GetIncomingInvoicesReadyForExportAction
{
	private readonly IIncomingInvoiceRepository incomingInvoiceRepository;
	private readonly IInvoiceStateRepository invoiceStateRepository;
	private readonly ISubjectRoleRepository subjectRoleRepository;

	public GetIncomingInvoicesReadyForExportAction(
		IIncomingInvoiceRepository incomingInvoiceRepository,
		IInvoiceStateRepository invoiceStateRepository,
		ISubjectRoleRepository subjectRoleRepository)
	{
		this.incomingInvoiceRepository = incomingInvoiceRepository ?? throw new ArgumentNullException(nameof(incomingInvoiceRepository));
		this.invoiceStateRepository = invoiceStateRepository ?? throw new ArgumentNullException(nameof(invoiceStateRepository));
		this.subjectRoleRepository = subjectRoleRepository ?? throw new ArgumentNullException(nameof(subjectRoleRepository));
	}

	public async Task<List<IncomingInvoice>> ExecuteAsync(int companyId, string group)
	{
		var statusInvoices = await incomingInvoiceRepository
			.GetByStatusAsync(companyId, invoiceStateRepository.ReceivedFromKsefState);

		// A blank group or "all", in any case, skips role filtering entirely.
		if (string.IsNullOrWhiteSpace(group) || group.Equals("all", StringComparison.OrdinalIgnoreCase))
		{
			return statusInvoices;
		}

		// An unknown group throws here, only after the status query has already run.
		var roles = ResolveSubjectRoles(group);
		return statusInvoices
			.Where(invoice => roles
				.Contains(invoice.SubjectRole, StringComparer.OrdinalIgnoreCase))
			.ToList();
	}

	/// <summary>
	/// Example: "Subject2" lowercases to "subject2" and yields only BuyerRole, which is then
	/// compared case-insensitively with each invoice's SubjectRole.
	/// </summary>
	private IReadOnlyCollection<string> ResolveSubjectRoles(string group)
	{
		return group.ToLowerInvariant() switch
		{
			"subject2" => new[] { subjectRoleRepository.BuyerRole },
			"subject3" => new[] { subjectRoleRepository.ThirdPartyRole },
			"authorized" => new[] { subjectRoleRepository.AuthorizedRole },
			_ => throw new ArgumentException($"Unsupported group '{group}'.", nameof(group))
		};
	}
}
