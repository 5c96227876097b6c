namespace Jallevio.Application.DTOs;

/// <summary>
/// One company together with one of its memberships and that member's user data.
/// </summary>
public class CompanyWithUser
{
    public int CompanyId { get; set; }
    public string CompanyName { get; set; } = string.Empty;
    public string VatIdNumber { get; set; } = string.Empty;
    public int CompanyUserId { get; set; }
    public string ApplicationUserId { get; set; } = string.Empty;
    public string Role { get; set; } = string.Empty;
    public string? ProfileName { get; set; }
    public string? UserEmail { get; set; }
}
