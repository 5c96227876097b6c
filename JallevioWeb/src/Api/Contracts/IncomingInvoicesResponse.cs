/*
 * Response shape for incoming invoices: a list, empty by default, of resources pairing each
 * invoice's id, number, subject role and XML with optional KSeF metadata.
 */
using Jallevio.Application.DTOs.Invoice;

namespace Jallevio.Web.Api.Contracts;

public class IncomingInvoicesResponse
{
    public List<IncomingInvoiceResource> Invoices { get; init; } = [];
}

public class IncomingInvoiceResource
{
    public long Id { get; init; }
    public string InvoiceNumber { get; init; } = string.Empty;
    public string SubjectRole { get; init; } = string.Empty;
    public string Xml { get; init; } = string.Empty;
    public string? KsefReferenceNumber { get; init; }
    public DateTime? KsefSentAtUtc { get; init; }
}
