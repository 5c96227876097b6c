/*
 * Collects every person permission granted to one NIP or PESEL holder within a NIP context. It
 * pages through the KSeF permission search until the service stops reporting more pages. Each page
 * request is rebuilt with the same filters and a page offset that counts pages, not items.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Permissions;
using KSeF.Client.Core.Models.Permissions.Identifiers;
using KSeF.Client.Core.Models.Permissions.Person;

namespace Jallevio.Application.Actions.KsefPermissions;

/// <summary>
/// Action do pobierania uprawnień osób dla konkretnego targetu (NIP lub PESEL)
/// </summary>
public class GetPersonPermissionsByTargetAction
{
    private readonly IKSeFClient ksefClient;

    public GetPersonPermissionsByTargetAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// Pobiera uprawnienia dla konkretnego targetu (NIP lub PESEL)
    /// </summary>
    public async Task<List<PersonPermission>> ExecuteAsync(
        string nip,
        string targetIdentifier,
        GrantPermissionsPersonSubjectIdentifierType identifierType,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        var allPermissions = new List<PersonPermission>();
        int pageOffset = 0;
        // Starting at true guarantees that at least one request is made.
        bool hasMore = true;

        while (hasMore)
        {
            // Any identifier type other than Nip is sent as a PESEL identifier.
            var queryRequest = new PersonPermissionsQueryRequest
            {
                ContextIdentifier = new PersonPermissionsContextIdentifier
                {
                    Type = PersonPermissionsContextIdentifierType.Nip,
                    Value = nip
                },
                AuthorizedIdentifier = new PersonPermissionsAuthorizedIdentifier
                {
                    Type = identifierType == GrantPermissionsPersonSubjectIdentifierType.Nip
                        ? PersonAuthorizedIdentifierType.Nip
                        : PersonAuthorizedIdentifierType.Pesel,
                    Value = targetIdentifier
                },
                QueryType = PersonQueryType.PermissionGranted
            };

            // The page size is fixed at 50. For example, three pages with offsets 0, 1 and 2, the
            // last reporting HasMore false, collect up to 150 permissions.
            PagedPermissionsResponse<PersonPermission>? response = await ksefClient.SearchGrantedPersonPermissionsAsync(
                queryRequest,
                accessToken,
                pageOffset,
                50,
                cancellationToken);

            if (response?.Permissions != null && response.Permissions.Count > 0)
            {
                allPermissions.AddRange(response.Permissions);
            }

            // A null response or a false HasMore ends the loop. An empty page with HasMore true
            // does not end it.
            hasMore = response?.HasMore ?? false;
            // The offset is a page index, so after the first page it becomes 1, not 50.
            pageOffset++;
        }

        return allPermissions;
    }
}
