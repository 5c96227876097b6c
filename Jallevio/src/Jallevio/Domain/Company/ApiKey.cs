/*
 * Records an API key for a company: the key is held as EncryptedKey beside a KeyPrefix, with the
 * generating user, an optional description, and a RevokedAt that stays null until a revocation
 * time is set.
 */
using Infra.Domain.Account;

namespace Jallevio.Domain.Company;

public class ApiKey
{
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public Company Company { get; set; } = null!;
    public string GeneratedByUserId { get; set; } = string.Empty;
    public ApplicationUser? GeneratedByUser { get; set; }
    public string EncryptedKey { get; set; } = string.Empty;
    public string KeyPrefix { get; set; } = string.Empty;
    public string? Description { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? RevokedAt { get; set; }
}
