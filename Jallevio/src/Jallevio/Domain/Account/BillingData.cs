/*
 * Holds one user's billing contact details, tied to that user by ApplicationUserId; every other
 * field is optional and may be left null.
 */
namespace Jallevio.Domain.Account;

public class BillingData
{
    public int? Id { get; set; }
    public string ApplicationUserId { get; set; } = string.Empty;
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? CompanyName { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? Country { get; set; }
    public string? PostalCode { get; set; }
    public string? PhoneNumber { get; set; }
    public string? Email { get; set; }
    public string? VatIdNumber { get; set; }
}
