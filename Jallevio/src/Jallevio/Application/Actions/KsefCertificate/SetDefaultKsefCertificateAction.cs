/*
 * Makes one certificate the user's default inside a single transaction. It loads the certificate
 * through the unit of work, checks ownership, clears IsDefault on the user's other default
 * certificates and sets it on the chosen one, then commits. Any exception, including a failed
 * lookup or ownership check, rolls the transaction back and is rethrown.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do ustawiania domyślnego certyfikatu KSeF; użytkownik ma co najwyżej jeden domyślny
/// </summary>
public class SetDefaultKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly IUnitOfWork unitOfWork;

    public SetDefaultKsefCertificateAction(IKsefCertificateRepository ksefCertificateRepository, IUnitOfWork unitOfWork)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(int certificateId, string applicationUserId, string modifiedBy)
    {
        await this.unitOfWork.BeginTransactionAsync();
        try
        {
            // A missing certificate throws inside the try, so the transaction begun above is
            // rolled back rather than left open.
            var certificate = await this.ksefCertificateRepository.GetByIdAsync(certificateId, this.unitOfWork);
            if (certificate == null)
            {
                throw new InvalidOperationException("Certyfikat nie został znaleziony");
            }

            if (certificate.ApplicationUserId != applicationUserId)
            {
                throw new UnauthorizedAccessException("Nie masz uprawnień do tego certyfikatu");
            }

            // The flag is cleared on every other certificate of the user in the same transaction.
            var certificates = await this.ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId, this.unitOfWork);
            // The chosen Id is skipped so it is not updated twice; if it is already the default,
            // only its modification fields change.
            foreach (var other in certificates.Where(c => c.IsDefault && c.Id != certificateId))
            {
                other.IsDefault = false;
                other.ModifiedAt = DateTime.UtcNow;
                other.ModifiedBy = modifiedBy;
                await this.ksefCertificateRepository.UpdateAsync(other, this.unitOfWork);
            }

            certificate.IsDefault = true;
            certificate.ModifiedAt = DateTime.UtcNow;
            certificate.ModifiedBy = modifiedBy;
            await this.ksefCertificateRepository.UpdateAsync(certificate, this.unitOfWork);

            await this.unitOfWork.CommitAsync();
        }
        catch
        {
            await this.unitOfWork.RollbackAsync();
            throw;
        }
    }
}
