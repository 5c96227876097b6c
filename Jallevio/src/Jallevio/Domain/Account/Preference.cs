/*
 * Stores one user's optional chosen culture and last used company id.
 */
namespace Jallevio.Domain.Account;

public class Preference
{
    public int? Id { get; set; }
    public string ApplicationUserId { get; set; } = string.Empty;
    public string? SelectedCulture { get; set; }
    public int? LastUsedCompanyId { get; set; }
}
