namespace Jallevio.Application.DTOs;

/// <summary>
/// An invitation to a company, for the invitations list.
/// </summary>
public class CompanyInvitationWithCompany
{
    public int InvitationId { get; set; }
    public int CompanyId { get; set; }
    public string Email { get; set; } = string.Empty;
    public string Role { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
}
