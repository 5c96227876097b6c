/*
 * Revokes one KSeF permission by its identifier through the KSeF client and returns the operation
 * response as received.
 */
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models;

namespace Jallevio.Application.Actions.KsefPermissions;

/// <summary>
/// Action do usuwania uprawnienia osobie
/// </summary>
public class RevokePersonKsefPermissionAction
{
    private readonly IKSeFClient ksefClient;

    public RevokePersonKsefPermissionAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// Usuwa uprawnienie
    /// </summary>
    public async Task<OperationResponse> ExecuteAsync(
        string permissionId,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        // The permission id is passed to the client as given, with no lookup or ownership check in
        // this action.
        return await ksefClient.RevokeCommonPermissionAsync(permissionId, accessToken, cancellationToken);
    }
}
