/*
 * Collects every active person permission granted in the context of a given NIP by paging through
 * the KSeF search endpoint and joining the pages into one list. Each pass builds the same query,
 * calls the injected client with the current page offset and a fixed page size of 50, and stops
 * when the reply is null or no longer reports more pages.
 */
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Permissions;
using KSeF.Client.Core.Models.Permissions.Identifiers;
using KSeF.Client.Core.Models.Permissions.Person;

namespace Jallevio.Application.Actions.KsefPermissions;

/// <summary>
///     Pobiera listę uprawnień osobowych (Person Permissions) z KSeF API
///     w kontekście uwierzytelnionego NIP.
///     Zwraca wszystkie strony wyników jako jedną płaską listę.
/// </summary>
public class GetPersonKsefPermissionsAction(IKSeFClient ksefClient)
{
    public async Task<List<PersonPermission>> ExecuteAsync(
        string nip,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        List<PersonPermission> allPermissions = [];
        var pageOffset = 0;

        while (true)
        {
            var request = new PersonPermissionsQueryRequest
            {
                ContextIdentifier = new PersonPermissionsContextIdentifier
                {
                    Type = PersonPermissionsContextIdentifierType.Nip,
                    Value = nip
                },
                PermissionState = PersonPermissionState.Active,
                QueryType = PersonQueryType.PermissionsInCurrentContext
            };

            var response = await ksefClient.SearchGrantedPersonPermissionsAsync(
                request,
                accessToken,
                pageOffset,
                pageSize: 50,
                cancellationToken: cancellationToken);

            if (response?.Permissions != null && response.Permissions.Count > 0)
                allPermissions.AddRange(response.Permissions);

            // A null response also ends the loop, since a null HasMore is not equal to true.
            if (response?.HasMore != true)
                break;

            // The offset grows by one per call, so it acts as a page index, not an item count; for
            // example, 120 permissions come back as pages 0, 1 and 2 holding 50, 50 and 20.
            pageOffset++;
        }

        return allPermissions;
    }
}
