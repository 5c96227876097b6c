/*
 * Fetches a page of active KSeF authentication sessions for an access token by forwarding the call
 * to the KSeF client.
 */
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Sessions.ActiveSessions;

namespace Jallevio.Application.Actions.Account
{
    public class GetActiveSessionsAction
    {
        private readonly IKSeFClient ksefClient;

        public GetActiveSessionsAction(IKSeFClient ksefClient)
        {
            this.ksefClient = ksefClient;
        }

        /// <summary>
        /// A null pageSize or continuationToken is passed to the client unchanged, and any client
        /// exception propagates.
        /// </summary>
        public async Task<AuthenticationListResponse> ExecuteAsync(
            string accessToken,
            int? pageSize = null,
            string? continuationToken = null,
            CancellationToken cancellationToken = default)
        {
            return await ksefClient.GetActiveSessions(accessToken, pageSize, continuationToken, cancellationToken);
        }
    }
}
