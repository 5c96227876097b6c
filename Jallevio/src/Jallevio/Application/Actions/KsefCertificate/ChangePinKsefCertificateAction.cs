/*
 * Re-protects a stored KSeF certificate under a new PIN. The record is loaded and checked: it must
 * exist, belong to the caller and hold an encrypted blob. The blob is then decrypted with the old
 * PIN, re-encrypted with the new PIN and saved with modification stamps. The two ExecuteAsync
 * overloads take the same steps, but the second passes the caller's unit of work to both the read
 * and the update. Every failure inside the decrypt-to-save block reaches the caller as
 * InvalidOperationException.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do zmiany PINu certyfikatu KSeF
/// </summary>
public class ChangePinKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly Jallevio.Application.Services.CertificateEncryptionService certificateEncryptionService;

    public ChangePinKsefCertificateAction(
        IKsefCertificateRepository ksefCertificateRepository,
        Jallevio.Application.Services.CertificateEncryptionService certificateEncryptionService)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.certificateEncryptionService = certificateEncryptionService;
    }

    /// <summary>
    /// Zmienia PIN certyfikatu
    /// </summary>
    public async Task<bool> ExecuteAsync(
        int certificateId,
        string applicationUserId,
        string oldPin,
        string newPin,
        string modifiedBy)
    {
        // Pobierz certyfikat
        var certificate = await this.ksefCertificateRepository.GetByIdAsync(certificateId);
        
        // The existence and ownership checks run before any decryption, so a caller who does not
        // own the record gets UnauthorizedAccessException without the PIN ever being tried.
        if (certificate == null)
        {
            throw new System.InvalidOperationException("Certyfikat nie został znaleziony");
        }

        // Sprawdź czy certyfikat należy do użytkownika
        if (certificate.ApplicationUserId != applicationUserId)
        {
            throw new System.UnauthorizedAccessException("Nie masz uprawnień do tego certyfikatu");
        }

        // A null or zero-length blob is rejected here, outside the try block, so it reports its
        // own message instead of being mistaken for a wrong PIN.
        if (certificate.EncryptedCertificateBlob == null || certificate.EncryptedCertificateBlob.Length == 0)
        {
            throw new System.InvalidOperationException("Certyfikat nie zawiera zaszyfrowanych danych");
        }

        // Odszyfruj certyfikat starym PINem
        try
        {
            // If decrypting with the old PIN throws CryptographicException, the catch below
            // reports a wrong old PIN. Records with an ExpiryDate are then also loaded as PKCS#12
            // with the old PIN as its password and exported under the new PIN before the outer
            // re-encryption. The Exportable flag lets Export write the private key out again.
            byte[] decryptedPfx = await this.certificateEncryptionService.DecryptCertificateAsync(
                certificate.EncryptedCertificateBlob,
                oldPin);
            // An issued certificate is a PKCS#12 whose own password is the PIN, so it is re-packed too.
            if (certificate.ExpiryDate != null) { using var pfx = X509CertificateLoader.LoadPkcs12(decryptedPfx, oldPin, X509KeyStorageFlags.Exportable); decryptedPfx = pfx.Export(X509ContentType.Pkcs12, newPin); }

            // Zaszyfruj certyfikat nowym PINem
            byte[] reencryptedPfx = await this.certificateEncryptionService.EncryptCertificateAsync(
                decryptedPfx,
                newPin);

            // Zaktualizuj certyfikat
            certificate.EncryptedCertificateBlob = reencryptedPfx;
            // The timestamp is in UTC. The entity only changes in memory until UpdateAsync below
            // persists it.
            certificate.ModifiedAt = System.DateTime.UtcNow;
            certificate.ModifiedBy = modifiedBy;

            // A failure in the update is also caught below and rewrapped, so callers see
            // InvalidOperationException instead of the repository's own exception type.
            await this.ksefCertificateRepository.UpdateAsync(certificate);

            return true;
        }
        catch (System.Security.Cryptography.CryptographicException)
        {
            // This same message is used for any CryptographicException in the try block: from
            // decrypting the blob, from loading or exporting the PKCS#12 with the old PIN, or from
            // the re-encryption.
            throw new System.InvalidOperationException("Nieprawidłowy stary PIN");
        }
        catch (System.Exception ex)
        {
            // Any other exception is rewrapped with only its message text. The original exception
            // is not attached as the inner exception.
            throw new System.InvalidOperationException($"Błąd podczas zmiany PINu: {ex.Message}");
        }
    }

    /// <summary>
    /// Zmienia PIN certyfikatu z UnitOfWork
    /// </summary>
    public async Task<bool> ExecuteAsync(
        int certificateId,
        string applicationUserId,
        string oldPin,
        string newPin,
        string modifiedBy,
        IUnitOfWork unitOfWork)
    {
        // Pobierz certyfikat
        var certificate = await this.ksefCertificateRepository.GetByIdAsync(certificateId, unitOfWork);
        
        // The checks and their order match the overload without a unit of work. Only the
        // repository calls differ.
        if (certificate == null)
        {
            throw new System.InvalidOperationException("Certyfikat nie został znaleziony");
        }

        // Sprawdź czy certyfikat należy do użytkownika
        if (certificate.ApplicationUserId != applicationUserId)
        {
            throw new System.UnauthorizedAccessException("Nie masz uprawnień do tego certyfikatu");
        }

        if (certificate.EncryptedCertificateBlob == null || certificate.EncryptedCertificateBlob.Length == 0)
        {
            throw new System.InvalidOperationException("Certyfikat nie zawiera zaszyfrowanych danych");
        }

        // Odszyfruj certyfikat starym PINem
        try
        {
            byte[] decryptedPfx = await this.certificateEncryptionService.DecryptCertificateAsync(
                certificate.EncryptedCertificateBlob,
                oldPin);
            // An issued certificate is a PKCS#12 whose own password is the PIN, so it is re-packed too.
            if (certificate.ExpiryDate != null) { using var pfx = X509CertificateLoader.LoadPkcs12(decryptedPfx, oldPin, X509KeyStorageFlags.Exportable); decryptedPfx = pfx.Export(X509ContentType.Pkcs12, newPin); }

            // Zaszyfruj certyfikat nowym PINem
            byte[] reencryptedPfx = await this.certificateEncryptionService.EncryptCertificateAsync(
                decryptedPfx,
                newPin);

            // Zaktualizuj certyfikat
            certificate.EncryptedCertificateBlob = reencryptedPfx;
            certificate.ModifiedAt = System.DateTime.UtcNow;
            certificate.ModifiedBy = modifiedBy;

            // The update goes through the same unit of work as the read above.
            await this.ksefCertificateRepository.UpdateAsync(certificate, unitOfWork);

            return true;
        }
        catch (System.Security.Cryptography.CryptographicException)
        {
            throw new System.InvalidOperationException("Nieprawidłowy stary PIN");
        }
        catch (System.Exception ex)
        {
            throw new System.InvalidOperationException($"Błąd podczas zmiany PINu: {ex.Message}");
        }
    }
}
