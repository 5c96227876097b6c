/*
 * Revokes one KSeF session, picked by its reference number, by forwarding the call to the KSeF
 * client with the caller's access token.
 */
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Sessions.ActiveSessions;

namespace Jallevio.Application.Actions.Account
{
    public class RevokeSessionByReferenceNumberAction
    {
        private readonly IKSeFClient ksefClient;

        public RevokeSessionByReferenceNumberAction(IKSeFClient ksefClient)
        {
            this.ksefClient = ksefClient;
        }

        /// <summary>
        /// Any exception from the client propagates to the caller unchanged.
        /// </summary>
        public async Task ExecuteAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default)
        {
            await ksefClient.RevokeSessionAsync(sessionReferenceNumber, accessToken, cancellationToken);
        }
    }
}
