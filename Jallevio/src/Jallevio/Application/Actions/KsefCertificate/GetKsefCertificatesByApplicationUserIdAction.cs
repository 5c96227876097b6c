/*
 * Returns a user's KSeF certificates and pending requests as entities, dropping soft-deleted rows
 * in memory after the repository returns them.
 */
using Jallevio.Application.Abstractions;
using KsefCertificateEntity = Jallevio.Domain.KsefCertificate.KsefCertificate;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do pobierania certyfikatów KSeF użytkownika (bez usuniętych)
/// </summary>
public class GetKsefCertificatesByApplicationUserIdAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public GetKsefCertificatesByApplicationUserIdAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    public async Task<List<KsefCertificateEntity>> ExecuteAsync(string applicationUserId)
    {
        var certificates = await this.ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId);
        // Rows keep the order the repository gave them.
        return certificates.Where(c => !c.IsDeleted).ToList();
    }
}
