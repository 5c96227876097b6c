/*
 * Tells whether the repository reports a default KSeF certificate for the user; it applies no
 * IsDeleted filter of its own, so the answer rests on GetDefaultByApplicationUserIdAsync.
 */
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action sprawdzająca, czy użytkownik ma domyślny certyfikat KSeF
/// </summary>
public class HasDefaultCertificateByApplicationUserIdAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public HasDefaultCertificateByApplicationUserIdAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    public async Task<bool> ExecuteAsync(string applicationUserId)
    {
        return await this.ksefCertificateRepository.GetDefaultByApplicationUserIdAsync(applicationUserId) != null;
    }
}
