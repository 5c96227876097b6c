/*
 * Deletes a KSeF certificate record by id, but only after confirming that the loaded record
 * belongs to the requesting user.
 */
using System.Threading.Tasks;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do usuwania certyfikatu KSeF
/// </summary>
public class DeleteKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public DeleteKsefCertificateAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    /// <summary>
    /// Usuwa certyfikat KSeF
    /// </summary>
    public async Task ExecuteAsync(int certificateId, string applicationUserId, string modifiedBy)
    {
        var certificate = await this.ksefCertificateRepository.GetByIdAsync(certificateId);
        
        // An owner mismatch throws before anything is modified or deleted.
        if (certificate.ApplicationUserId != applicationUserId)
        {
            throw new System.UnauthorizedAccessException("Nie masz uprawnień do tego certyfikatu");
        }

        certificate.ModifiedBy = modifiedBy;
        await this.ksefCertificateRepository.DeleteAsync(certificateId);
    }
}
