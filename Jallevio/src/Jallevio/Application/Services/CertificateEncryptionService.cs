/*
 * Encrypts certificate bytes under a PIN supplied by the caller, decrypts them back, and builds
 * the KsefCertificate entity that holds the resulting blob. Each encryption derives an AES-256 key
 * from the PIN with PBKDF2 and a fresh random salt, then encrypts with AES-GCM under a fresh
 * 12-byte nonce. The blob is salt, nonce, ciphertext and tag in that order, so
 * DecryptCertificateAsync needs only the blob and the same PIN. The instance keeps no key
 * material, so the PIN must be passed on every call.
 */
using System;
using Jallevio.Domain.KsefCertificate;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Jallevio.Application.Services;

public class CertificateEncryptionService
{
    // AES-256-GCM encryption parameters
    private const int EncryptionVersion = 1;
    /// <summary>
    /// These sizes fix the blob offsets used by both public methods. CreateEncryptedCertificate
    /// writes the EncryptionVersion constant onto every entity it builds.
    /// </summary>
    private const int SaltSize = 16;
    private const int IvSize = 12;
    private const int TagSize = 16;

    public async Task<byte[]> EncryptCertificateAsync(byte[] certificateData, string pin)
    {
        var salt = GenerateRandomBytes(SaltSize);
        var iv = GenerateRandomBytes(IvSize);
        
        var key = DeriveKey(pin, salt);
        var encryptedData = await EncryptWithAesGcmAsync(certificateData, key, iv);
        
        // A 1,000-byte certificate gives 16 + 12 + 1,000 + 16 = 1,044 bytes.
        var result = new byte[SaltSize + IvSize + encryptedData.Length];
        Buffer.BlockCopy(salt, 0, result, 0, SaltSize);
        Buffer.BlockCopy(iv, 0, result, SaltSize, IvSize);
        Buffer.BlockCopy(encryptedData, 0, result, SaltSize + IvSize, encryptedData.Length);
        
        return result;
    }

    public async Task<byte[]> DecryptCertificateAsync(byte[] encryptedCertificateData, string pin)
    {
        // The 44-byte minimum guarantees room for a full salt, nonce and tag. Shorter data would
        // give a negative ciphertext length.
        if (encryptedCertificateData.Length < SaltSize + IvSize + TagSize)
        {
            throw new InvalidOperationException("Invalid encrypted certificate data");
        }

        var salt = new byte[SaltSize];
        var iv = new byte[IvSize];
        var encryptedData = new byte[encryptedCertificateData.Length - SaltSize - IvSize];

        Buffer.BlockCopy(encryptedCertificateData, 0, salt, 0, SaltSize);
        Buffer.BlockCopy(encryptedCertificateData, SaltSize, iv, 0, IvSize);
        Buffer.BlockCopy(encryptedCertificateData, SaltSize + IvSize, encryptedData, 0, encryptedData.Length);

        // A wrong PIN derives a different key, so the tag check in Decrypt throws rather than
        // returning wrong bytes.
        var key = DeriveKey(pin, salt);
        return await DecryptWithAesGcmAsync(encryptedData, key, iv);
    }

    private static byte[] GenerateRandomBytes(int size)
    {
        var bytes = new byte[size];
        RandomNumberGenerator.Fill(bytes);
        return bytes;
    }

    private static byte[] DeriveKey(string password, byte[] salt)
    {
        // Iterations, hash and salt must match between encryption and decryption, or the derived
        // key differs.
        using var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256);
        return pbkdf2.GetBytes(32); // 256 bits for AES-256
    }

    private static async Task<byte[]> EncryptWithAesGcmAsync(byte[] data, byte[] key, byte[] iv)
    {
        // The work is synchronous; this await only satisfies the async signature.
        await Task.CompletedTask;
        using var aesGcm = new AesGcm(key, TagSize);
        var encrypted = new byte[data.Length];
        var tag = new byte[TagSize];
        
        aesGcm.Encrypt(iv, data, encrypted, tag);
        
        var result = new byte[encrypted.Length + tag.Length];
        Buffer.BlockCopy(encrypted, 0, result, 0, encrypted.Length);
        Buffer.BlockCopy(tag, 0, result, encrypted.Length, tag.Length);
        
        return result;
    }

    private static async Task<byte[]> DecryptWithAesGcmAsync(byte[] encryptedData, byte[] key, byte[] iv)
    {
        await Task.CompletedTask;
        // The last 16 bytes are the tag written by EncryptWithAesGcmAsync. Everything before them
        // is ciphertext, the same length as the plaintext.
        var dataLength = encryptedData.Length - TagSize;
        var encryptedContent = new byte[dataLength];
        var tag = new byte[TagSize];
        
        Buffer.BlockCopy(encryptedData, 0, encryptedContent, 0, dataLength);
        Buffer.BlockCopy(encryptedData, dataLength, tag, 0, TagSize);
        
        using var aesGcm = new AesGcm(key, TagSize);
        var data = new byte[dataLength];
        
        aesGcm.Decrypt(iv, encryptedContent, tag, data);
        
        return data;
    }

    /// <summary>
    /// Only wraps an already encrypted blob with metadata and does no encryption itself. The
    /// created and modified fields share one user, and both timestamps come from DateTime.UtcNow.
    /// </summary>
    public KsefCertificate CreateEncryptedCertificate(
        string applicationUserId,
        string certificateName,
        string certificateType,
        string enrollmentReferenceNumber,
        byte[] encryptedCertificateBlob,
        string createdBy)
    {
        return new KsefCertificate
        {
            ApplicationUserId = applicationUserId,
            CertificateName = certificateName,
            CertificateType = certificateType,
            EnrollmentReferenceNumber = enrollmentReferenceNumber,
            EncryptedCertificateBlob = encryptedCertificateBlob,
            EncryptionVersion = EncryptionVersion,
            CreatedAt = DateTime.UtcNow,
            CreatedBy = createdBy,
            ModifiedAt = DateTime.UtcNow,
            ModifiedBy = createdBy
        };
    }
}
