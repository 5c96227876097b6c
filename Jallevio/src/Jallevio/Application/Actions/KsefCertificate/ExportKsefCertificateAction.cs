/*
 * Produces a PKCS#12 file for a stored KSeF certificate, protected by a password the caller
 * chooses. ExecuteAsync requires the record to exist, belong to the user, have an encrypted blob
 * and have a serial number. It then decrypts the blob with the user's PIN. The decrypted bytes are
 * opened with Bouncy Castle using that same PIN as the PKCS#12 password, and the first key entry
 * that has a certificate is taken. A fresh store holding only that key and certificate is saved
 * under the export password.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Services;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do eksportu certyfikatu KSeF do formatu PKCS#12 z nowym hasłem
/// </summary>
public class ExportKsefCertificateAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly CertificateEncryptionService certificateEncryption;

    public ExportKsefCertificateAction(
        IKsefCertificateRepository ksefCertificateRepository,
        CertificateEncryptionService certificateEncryption)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.certificateEncryption = certificateEncryption;
    }

    /// <summary>
    /// Eksportuje certyfikat do formatu PKCS#12 z nowym hasłem
    /// </summary>
    public async Task<byte[]> ExecuteAsync(int certificateId, string applicationUserId, string pin, string exportPassword)
    {
        // Pobierz certyfikat
        var certificate = await this.ksefCertificateRepository.GetByIdAsync(certificateId);
        
        if (certificate == null)
        {
            throw new InvalidOperationException("Certificate not found");
        }

        if (certificate.ApplicationUserId != applicationUserId)
        {
            throw new UnauthorizedAccessException("Certificate does not belong to the current user");
        }

        if (certificate.EncryptedCertificateBlob == null)
        {
            throw new InvalidOperationException("Certificate does not have encrypted certificate blob");
        }

        // Records without a serial number are refused before any decryption is attempted.
        if (string.IsNullOrEmpty(certificate.CertificateSerialNumber))
        {
            throw new InvalidOperationException("Certificate does not have serial number");
        }

        // Odszyfruj certyfikat z bazy
        byte[] decryptedPfx = await this.certificateEncryption.DecryptCertificateAsync(
            certificate.EncryptedCertificateBlob, 
            pin);

        // Parsuj PKCS#12
        (X509Certificate pubCert, AsymmetricKeyParameter privKey) = 
            this.ParsePkcs12Certificate(decryptedPfx, pin);

        // Utwórz nowy PKCS#12 z nowym hasłem
        return this.CreatePkcs12Certificate(pubCert, privKey, 
            certificate.CertificateName ?? "certificate", exportPassword);
    }

    /// <summary>
    /// Parsuje certyfikat z formatu PKCS#12 z hasłem
    /// </summary>
    private (X509Certificate certificate, AsymmetricKeyParameter privateKey) ParsePkcs12Certificate(byte[] pfxBytes, string password)
    {
        Pkcs12Store store = new Pkcs12StoreBuilder().Build();

        using (MemoryStream pfxStream = new MemoryStream(pfxBytes))
        {
            // The PKCS#12 password is the same PIN already used to decrypt the stored blob, so
            // both protections must accept it. With a wrong password, Load throws.
            store.Load(pfxStream, password.ToCharArray());

            // Pobierz pierwszy alias z kluczem prywatnym
            foreach (var alias in store.Aliases)
            {
                // Aliases are visited in the order the store returns them. The first key alias
                // that yields both a key and its certificate wins, so any further keys in the file
                // are not exported.
                if (store.IsKeyEntry(alias))
                {
                    AsymmetricKeyEntry keyEntry = store.GetKey(alias);
                    X509CertificateEntry certEntry = store.GetCertificate(alias);
                   
                    if (keyEntry != null && certEntry != null)
                    {
                        return (certEntry.Certificate, keyEntry.Key);
                    }
                }
            }

            // This is reached when no alias holds both a private key and a certificate, for
            // example a file containing only certificates.
            throw new InvalidOperationException("Could not find certificate and private key in PFX");
        }
    }

    /// <summary>
    /// Tworzy certyfikat w formacie PKCS#12 (.pfx)
    /// </summary>
    private byte[] CreatePkcs12Certificate(
        X509Certificate certificate, 
        AsymmetricKeyParameter privateKey, 
        string alias, 
        string password)
    {
        // The new store holds one key entry, named after the record's CertificateName or
        // "certificate" when that is null. Its chain contains only the single certificate found
        // with the key.
        Pkcs12Store store = new Pkcs12StoreBuilder().Build();

        // Utwórz wpis certyfikatu
        X509CertificateEntry certEntry = new X509CertificateEntry(certificate);

        // Utwórz wpis klucza prywatnego z certyfikatem
        AsymmetricKeyEntry keyEntry = new AsymmetricKeyEntry(privateKey);

        // Dodaj do magazynu
        store.SetKeyEntry(alias, keyEntry, new[] { certEntry });

        // Eksportuj do bajtów
        using (MemoryStream pfxStream = new MemoryStream())
        {
            // A fresh SecureRandom supplies the randomness for protecting the key and MAC under
            // the export password.
            store.Save(pfxStream, password.ToCharArray(), new SecureRandom());
            return pfxStream.ToArray();
        }
    }
}
