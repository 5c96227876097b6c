using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Certificates;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do unieważniania certyfikatu w KSeF; lokalny stan certyfikatu zmienia synchronizacja z KSeF
/// </summary>
public class RevokeCertificateAction
{
    private readonly IKSeFClient ksefClient;

    public RevokeCertificateAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    public async Task ExecuteAsync(
        string certificateSerialNumber,
        CertificateRevocationReason reason,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        await this.ksefClient.RevokeCertificateAsync(certificateSerialNumber, reason, accessToken, cancellationToken);
    }
}
