/*
 * Imports an existing certificate from a PKCS#12 file. The file is opened with its own password
 * and rejected unless it carries a private key. It is then exported again as PKCS#12 under the
 * PIN, encrypted with the PIN and saved as an Active certificate. When the new certificate is to
 * be the default, clearing the flag on the user's other certificates and inserting the new row
 * share one transaction, so either both happen or neither does.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Infra.Abstractions.Data;
using Infra.Abstractions.Exceptions;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Services;
using KsefCertificateEntity = Jallevio.Domain.KsefCertificate.KsefCertificate;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do importu certyfikatu KSeF z pliku PKCS#12 (.pfx)
/// </summary>
public class ImportKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly CertificateEncryptionService certificateEncryptionService;
    private readonly IUnitOfWork unitOfWork;

    public ImportKsefCertificateAction(
        IKsefCertificateRepository ksefCertificateRepository,
        CertificateEncryptionService certificateEncryptionService,
        IUnitOfWork unitOfWork)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.certificateEncryptionService = certificateEncryptionService;
        this.unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Opens the file with its password, stores it as a PKCS#12 protected with the PIN and
    /// encrypted with the PIN, the form every reader of the blob expects.
    /// </summary>
    public async Task<KsefCertificateEntity> ExecuteAsync(
        string applicationUserId,
        string certificateName,
        byte[] pfxData,
        string? pfxPassword,
        string pin,
        string? description,
        bool setAsDefault,
        string createdBy)
    {
        X509Certificate2 certificate;
        try
        {
            // Exportable is required because the key is exported again below under the PIN.
            certificate = X509CertificateLoader.LoadPkcs12(pfxData, pfxPassword, X509KeyStorageFlags.Exportable);
        }
        catch (CryptographicException ex)
        {
            // KC01 covers both a wrong password and a damaged file, since both surface as
            // CryptographicException; the library message goes into details.
            throw new InfraException("KC01", "Nie można otworzyć pliku certyfikatu: nieprawidłowe hasło lub uszkodzony plik", details: ex.Message);
        }

        // The certificate is disposed on every way out of this block, including the KC02 throw and
        // a failed transaction.
        using (certificate)
        {
            if (!certificate.HasPrivateKey)
            {
                throw new InfraException("KC02", "Plik certyfikatu nie zawiera klucza prywatnego", details: certificate.Subject);
            }

            // From here on the file's own password is gone; the PIN becomes the PKCS#12 password.
            byte[] pfxWithPin = certificate.Export(X509ContentType.Pkcs12, pin);
            byte[] encrypted = await this.certificateEncryptionService.EncryptCertificateAsync(pfxWithPin, pin);

            var entity = new KsefCertificateEntity
            {
                ApplicationUserId = applicationUserId,
                CertificateName = certificateName,
                CertificateStatus = "Active",
                CertificateSerialNumber = certificate.SerialNumber,
                Description = description,
                IssuedDate = certificate.NotBefore.ToUniversalTime(),
                ExpiryDate = certificate.NotAfter.ToUniversalTime(),
                IsDefault = setAsDefault,
                EncryptedCertificateBlob = encrypted,
                EncryptionVersion = 1,
                CreatedAt = DateTime.UtcNow,
                CreatedBy = createdBy,
                ModifiedAt = DateTime.UtcNow,
                ModifiedBy = createdBy
            };

            // The transaction begins only after parsing and encryption have succeeded, so a bad
            // file never opens one.
            await this.unitOfWork.BeginTransactionAsync();
            try
            {
                // A new default takes the flag from the user's other certificates.
                if (setAsDefault)
                {
                    var certificates = await this.ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId, this.unitOfWork);
                    foreach (var other in certificates.Where(c => c.IsDefault))
                    {
                        other.IsDefault = false;
                        other.ModifiedAt = DateTime.UtcNow;
                        other.ModifiedBy = createdBy;
                        await this.ksefCertificateRepository.UpdateAsync(other, this.unitOfWork);
                    }
                }

                // The entity returned by AddAsync replaces the local one, so the caller receives
                // whatever the repository hands back.
                entity = await this.ksefCertificateRepository.AddAsync(entity, this.unitOfWork);
                await this.unitOfWork.CommitAsync();
                return entity;
            }
            catch
            {
                // Any failure, including one in the loop that clears the flags, rolls back those
                // changes as well before the exception is rethrown.
                await this.unitOfWork.RollbackAsync();
                throw;
            }
        }
    }
}
