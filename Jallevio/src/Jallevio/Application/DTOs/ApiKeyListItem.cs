namespace Jallevio.Application.DTOs;

/// <summary>
/// An API key as shown in the list; the key itself is never part of it.
/// </summary>
public class ApiKeyListItem
{
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public string KeyPrefix { get; set; } = string.Empty;
    public string? Description { get; set; }
    public string Status { get; set; } = string.Empty;
    public DateTime CreatedAt { get; set; }
    public DateTime? RevokedAt { get; set; }
    public string? GeneratedByUserEmail { get; set; }
}
