/*
 * Adds a new KSeF certificate record through the repository and returns the entity the repository
 * gives back. The second overload runs the insert within the caller's unit of work.
 */
using System.Threading.Tasks;
using Jallevio.Application.Abstractions;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do tworzenia certyfikatu KSeF
/// </summary>
public class CreateKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public CreateKsefCertificateAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    /// <summary>
    /// Tworzy nowy certyfikat KSeF
    /// </summary>
    public async Task<Jallevio.Domain.KsefCertificate.KsefCertificate> ExecuteAsync(
        Jallevio.Domain.KsefCertificate.KsefCertificate certificate)
    {
        // No checks happen in this action. The entity goes to the repository exactly as received.
        return await this.ksefCertificateRepository.AddAsync(certificate);
    }

    /// <summary>
    /// Tworzy nowy certyfikat KSeF z UnitOfWork
    /// </summary>
    public async Task<Jallevio.Domain.KsefCertificate.KsefCertificate> ExecuteAsync(
        Jallevio.Domain.KsefCertificate.KsefCertificate certificate,
        IUnitOfWork unitOfWork)
    {
        // This is the same insert, routed through the supplied unit of work.
        return await this.ksefCertificateRepository.AddAsync(certificate, unitOfWork);
    }
}
