/*
 * Fetches one page of personal permissions for a NIP context through the injected KSeF client and
 * returns the client's paged response unchanged. Unlike the person-permissions action, it sets no
 * permission state filter and does not loop, so callers must page through results themselves.
 */
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Permissions;
using KSeF.Client.Core.Models.Permissions.Identifiers;
using KSeF.Client.Core.Models.Permissions.Person;

namespace Jallevio.Application.Actions.KsefPermissions;

/// <summary>
///     Pobiera listę uprawnień osobistych z KSeF API, które zostały nadane lub odebrane dla uwierzytelnionego NIP.
/// </summary>
public class GetPersonalKsefPermissionsAction(IKSeFClient ksefClient)
{
    public async Task<PagedPermissionsResponse<PersonalPermission>> ExecuteAsync(
        string nip,
        string accessToken,
        int? pageOffset = null,
        int? pageSize = null,
        CancellationToken cancellationToken = default)
    {
        var request = new PersonalPermissionsQueryRequest
        {
            ContextIdentifier = new PersonalPermissionsContextIdentifier
            {
                Type = PersonalPermissionsContextIdentifierType.Nip,
                Value = nip
            }
        };

        // Null offset and size are forwarded exactly as given, leaving page selection to the
        // client call.
        return await ksefClient.SearchGrantedPersonalPermissionsAsync(
            request,
            accessToken,
            pageOffset,
            pageSize,
            cancellationToken);
    }
}
