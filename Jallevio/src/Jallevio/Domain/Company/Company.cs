/*
 * Describes a company with its contact details, a deletion flag and time, timestamps for importing
 * incoming invoices, and its CompanyUsers list, which starts empty so it is not null on a new
 * object.
 */
namespace Jallevio.Domain.Company;

public class Company
{
    public int Id { get; set; }
    public string CompanyName { get; set; } = string.Empty;
    public string VatIdNumber { get; set; } = string.Empty;
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    public string? PhoneNumber { get; set; }
    public string? Email { get; set; }
    public bool ToBeDeleted { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? IncomingInvoicesLastImportAtUtc { get; set; }
    /// <summary>
    /// There is a separate continuation time for each of the three sources named here. Each is
    /// nullable, so null means no continuation point is stored for that source.
    /// </summary>
    public DateTime? IncomingInvoicesContinuationFromSubject2Utc { get; set; }
    public DateTime? IncomingInvoicesContinuationFromSubject3Utc { get; set; }
    public DateTime? IncomingInvoicesContinuationFromAuthorizedUtc { get; set; }
    public ICollection<CompanyUser> CompanyUsers { get; set; } = new List<CompanyUser>();
}
