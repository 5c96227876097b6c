/*
 * Calls the KSeF client's RevokeCurrentSessionAsync with the given access token. Exceptions
 * propagate unchanged.
 */
using KSeF.Client.Core.Interfaces.Clients;

namespace Jallevio.Application.Actions.Account
{
    public class TerminateKsefSessionAction
    {
        private readonly IKSeFClient ksefClient;

        public TerminateKsefSessionAction(IKSeFClient ksefClient)
        {
            this.ksefClient = ksefClient;
        }

        public async Task ExecuteAsync(string accessToken, CancellationToken cancellationToken = default)
        {
            await ksefClient.RevokeCurrentSessionAsync(accessToken, cancellationToken);
        }
    }
}
