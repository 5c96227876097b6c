/*
 * Forwards the caller's KSeF access token and returns the certificate and request limits exactly
 * as KSeF reports them, without touching local data.
 */
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Certificates;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do pobierania limitów wniosków i certyfikatów KSeF
/// </summary>
public class GetKsefLimitsAction
{
    private readonly IKSeFClient ksefClient;

    public GetKsefLimitsAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    public async Task<CertificateLimitResponse> ExecuteAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        return await this.ksefClient.GetCertificateLimitsAsync(accessToken, cancellationToken);
    }
}
