/*
 * Completes a KSeF certificate request. It checks that the stored row belongs to the caller and is
 * still a pending request, asks KSeF whether the certificate has been issued, decrypts the private
 * key saved with the request using the PIN, downloads the issued certificate and pairs the two.
 * The pair replaces the stored blob as a PKCS#12 protected with the PIN and encrypted with it, and
 * the row becomes Active with KSeF's serial number, validity dates and status. Every check throws
 * before the entity is modified.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Services;
using KSeF.Client.Core.Interfaces.Clients;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do pobrania wydanego certyfikatu z KSeF i zapisania go z kluczem prywatnym wniosku
/// </summary>
public class FinalizeKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly CertificateEncryptionService certificateEncryptionService;
    private readonly IKSeFClient ksefClient;

    public FinalizeKsefCertificateAction(
        IKsefCertificateRepository ksefCertificateRepository,
        CertificateEncryptionService certificateEncryptionService,
        IKSeFClient ksefClient)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.certificateEncryptionService = certificateEncryptionService;
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// The PIN is the one the private key was encrypted with when the request was sent; the stored
    /// result is a PKCS#12 protected with that PIN and encrypted with it.
    /// </summary>
    public async Task ExecuteAsync(
        int certificateId,
        string applicationUserId,
        string pin,
        string accessToken,
        string modifiedBy,
        CancellationToken cancellationToken = default)
    {
        var certificate = await this.ksefCertificateRepository.GetByIdAsync(certificateId);
        if (certificate == null)
        {
            throw new InvalidOperationException("Certyfikat nie został znaleziony");
        }

        if (certificate.ApplicationUserId != applicationUserId)
        {
            throw new UnauthorizedAccessException("Nie masz uprawnień do tego certyfikatu");
        }

        // A pending request is recognised by having a reference number and a blob; at this stage
        // the blob is expected to hold the PEM text of the private key, as read further down.
        if (string.IsNullOrEmpty(certificate.EnrollmentReferenceNumber) || certificate.EncryptedCertificateBlob == null)
        {
            throw new InvalidOperationException("Certyfikat nie jest wnioskiem oczekującym na pobranie");
        }

        var status = await this.ksefClient.GetCertificateEnrollmentStatusAsync(
            certificate.EnrollmentReferenceNumber, accessToken, cancellationToken);
        // Only status code 200 together with a serial number counts as ready; any other code
        // throws, and the row stays unchanged.
        if (status.Status.Code != 200 || string.IsNullOrEmpty(status.CertificateSerialNumber))
        {
            throw new InvalidOperationException("Certyfikat nie jest jeszcze gotowy do pobrania");
        }

        byte[] privateKey;
        try
        {
            // A wrong PIN shows up as a CryptographicException from decryption and is turned into
            // a message the user can act on.
            privateKey = await this.certificateEncryptionService.DecryptCertificateAsync(certificate.EncryptedCertificateBlob, pin);
        }
        catch (CryptographicException)
        {
            throw new InvalidOperationException("Nieprawidłowy PIN");
        }

        byte[] der = await this.ksefClient.GetCertificateAsync(status.CertificateSerialNumber, accessToken, cancellationToken);

        using var rsa = RSA.Create();
        // The decrypted bytes are read as UTF-8 PEM text and loaded into the RSA key.
        rsa.ImportFromPem(Encoding.UTF8.GetString(privateKey));
        using var issued = X509CertificateLoader.LoadCertificate(der);
        // Pairing the downloaded certificate with the decrypted key fails when the key does not
        // match its public key; that exception is not caught here.
        using var withKey = issued.CopyWithPrivateKey(rsa);

        // The PIN is both the PKCS#12 password and the encryption key, the same form
        // ImportKsefCertificateAction stores.
        certificate.EncryptedCertificateBlob = await this.certificateEncryptionService.EncryptCertificateAsync(
            withKey.Export(X509ContentType.Pkcs12, pin), pin);
        certificate.CertificateSerialNumber = status.CertificateSerialNumber;
        certificate.CertificateStatus = "Active";
        // NotBefore and NotAfter come back in local time and are stored as UTC.
        certificate.IssuedDate = issued.NotBefore.ToUniversalTime();
        certificate.ExpiryDate = issued.NotAfter.ToUniversalTime();
        certificate.EnrollmentStatusCode = status.Status.Code;
        certificate.EnrollmentStatusDescription = status.Status.Description;
        certificate.ModifiedAt = DateTime.UtcNow;
        certificate.ModifiedBy = modifiedBy;

        await this.ksefCertificateRepository.UpdateAsync(certificate);
    }
}
