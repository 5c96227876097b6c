/*
 * Saves changes to a KSeF certificate through the repository and returns what UpdateAsync gives
 * back.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using KsefCertificateEntity = Jallevio.Domain.KsefCertificate.KsefCertificate;

namespace Jallevio.Application.Actions.KsefCertificate;

public class UpdateKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public UpdateKsefCertificateAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    public async Task<KsefCertificateEntity> ExecuteAsync(
        KsefCertificateEntity certificate)
    {
        return await ksefCertificateRepository.UpdateAsync(certificate);
    }

    /// <summary>
    /// This overload passes the caller's unit of work to the repository, so the update can join a
    /// transaction the caller controls.
    /// </summary>
    public async Task<KsefCertificateEntity> ExecuteAsync(
        KsefCertificateEntity certificate,
        IUnitOfWork unitOfWork)
    {
        return await ksefCertificateRepository.UpdateAsync(certificate, unitOfWork);
    }
}
