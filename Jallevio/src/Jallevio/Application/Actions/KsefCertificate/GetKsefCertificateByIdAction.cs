using Jallevio.Application.Abstractions;
using KsefCertificateEntity = Jallevio.Domain.KsefCertificate.KsefCertificate;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do pobierania certyfikatu KSeF użytkownika po identyfikatorze
/// </summary>
public class GetKsefCertificateByIdAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public GetKsefCertificateByIdAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    /// <summary>
    /// Returns null for an unknown or deleted certificate and for one owned by another user.
    /// </summary>
    public async Task<KsefCertificateEntity?> ExecuteAsync(int certificateId, string applicationUserId)
    {
        var certificate = await this.ksefCertificateRepository.GetByIdAsync(certificateId);
        return certificate != null && !certificate.IsDeleted && certificate.ApplicationUserId == applicationUserId
            ? certificate
            : null;
    }
}
