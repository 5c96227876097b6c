using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Certificates;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do pobierania metadanych certyfikatu z KSeF po numerze seryjnym
/// </summary>
public class GetCertificateMetadataBySerialNumberAction
{
    private readonly IKSeFClient ksefClient;

    public GetCertificateMetadataBySerialNumberAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// Returns null when KSeF lists no certificate of the signed-in subject with that serial number.
    /// </summary>
    public async Task<CertificateInfo?> ExecuteAsync(
        string certificateSerialNumber,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        var response = await this.ksefClient.GetCertificateMetadataListAsync(
            accessToken,
            new CertificateMetadataListRequest { CertificateSerialNumber = certificateSerialNumber },
            null,
            null,
            cancellationToken);
        return response.Certificates.FirstOrDefault();
    }
}
