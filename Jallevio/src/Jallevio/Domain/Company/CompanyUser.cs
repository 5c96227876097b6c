/*
 * Links one user to one company under a role string; these rows fill Company.CompanyUsers.
 */
using Infra.Domain.Account;

namespace Jallevio.Domain.Company;

public class CompanyUser
{
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;
    public string ApplicationUserId { get; set; } = string.Empty;
    public ApplicationUser ApplicationUser { get; set; } = null!;
    public string Role { get; set; } = string.Empty;
}
