/*
 * Forwards a person permission grant request to the KSeF client with the caller's access token and
 * returns the operation response unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Permissions.Person;

namespace Jallevio.Application.Actions.KsefPermissions;

/// <summary>
/// Action do nadawania uprawnień osobie
/// </summary>
public class GrantPersonKsefPermissionsAction
{
    private readonly IKSeFClient ksefClient;

    public GrantPersonKsefPermissionsAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// Nadaje uprawnienia osobie
    /// </summary>
    public async Task<OperationResponse> ExecuteAsync(
        GrantPermissionsPersonRequest request,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        // No validation or mapping happens here. Exceptions from the client reach the caller as
        // thrown.
        return await ksefClient.GrantsPermissionPersonAsync(request, accessToken, cancellationToken);
    }
}
