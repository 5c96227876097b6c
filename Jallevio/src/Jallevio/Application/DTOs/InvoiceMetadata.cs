/*
 * Describes an invoice's status, number, type and KSeF details; the three dates are non-nullable,
 * so any left unset read as DateTime.MinValue rather than null.
 */
namespace Jallevio.Application.DTOs;

public class InvoiceMetadata
{
    public string? Status { get; set; }
    public string? KsefReferenceNumber { get; set; }
    public string? KsefErrorMessage { get; set; }
    public DateTime IssueDate { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
    public string? InvoiceNumber { get; set; }
    public string? InvoiceType { get; set; }
    public string? SubjectRole { get; set; }
}
