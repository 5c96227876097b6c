/*
 * Flattens a KSeF authentication list entry into a display row for session lists, copying each
 * value one to one except the authentication method, which becomes text.
 */
using KSeF.Client.Core.Models.Sessions.ActiveSessions;

namespace Jallevio.Application.DTOs;

/// <summary>
/// DTO for displaying KSeF session information in a list
/// </summary>
public class KsefSessionListItem
{
    /// <summary>
    /// Empty-string defaults keep these strings non-null when an item is built without the factory
    /// method.
    /// </summary>
    public string ReferenceNumber { get; set; } = string.Empty;
    public DateTimeOffset StartDate { get; set; }
    /// <summary>
    /// Holds the text returned by the source method value's ToString(), so any filtering on it is a
    /// string comparison.
    /// </summary>
    public string AuthenticationMethod { get; set; } = string.Empty;
    public DateTimeOffset RefreshTokenValidUntil { get; set; }
    public bool IsCurrent { get; set; }

    /// <summary>
    /// Converts from AuthenticationListItem to KsefSessionListItem
    /// </summary>
    public static KsefSessionListItem FromAuthenticationListItem(AuthenticationListItem item) =>
        new()
        {
            ReferenceNumber = item.ReferenceNumber,
            StartDate = item.StartDate,
            AuthenticationMethod = item.AuthenticationMethod.ToString(),
            RefreshTokenValidUntil = item.RefreshTokenValidUntil,
            IsCurrent = item.IsCurrent
        };
}
