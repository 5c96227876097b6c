/*
 * Forwards a certificate metadata query to the KSeF client and returns its response. When no
 * paging is given, it requests the first page of 50 items.
 */
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Certificates;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do sprawdzania statusu certyfikatów KSeF
/// </summary>
public class CheckCertificatesStatusAction
{
    private readonly IKSeFClient ksefClient;

    public CheckCertificatesStatusAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// Sprawdza status certyfikatów
    /// </summary>
    public async Task<CertificateMetadataListResponse?> ExecuteAsync(
        string accessToken,
        CertificateMetadataListRequest? filters = null,
        int? pageSize = 50,
        int? pageOffset = 0,
        CancellationToken cancellationToken = default)
    {
        // Filters may be null. They and the paging values are passed through unchanged.
        return await this.ksefClient.GetCertificateMetadataListAsync(accessToken, filters, pageSize, pageOffset, cancellationToken);
    }
}
