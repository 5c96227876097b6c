/*
 * Records an invitation for an email address to join a company in a given role. It holds the
 * inviting user, a code and a PIN, a textual State, and the creation and expiry times.
 */
using Infra.Domain.Account;

namespace Jallevio.Domain.Company;

public class CompanyInvitation
{
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;
    /// <summary>
    /// The inviting user.
    /// </summary>
    public string ApplicationUserId { get; set; } = string.Empty;
    public ApplicationUser ApplicationUser { get; set; } = null!;
    public string Email { get; set; } = string.Empty;
    public string Role { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
    public string InvitationCode { get; set; } = string.Empty;
    public string InvitationPIN { get; set; } = string.Empty;
    /// <summary>
    /// ExpiresAt is a plain DateTime, so its kind is whatever the writer stored.
    /// </summary>
    public DateTime ExpiresAt { get; set; }
    public DateTime CreatedAt { get; set; }
}
