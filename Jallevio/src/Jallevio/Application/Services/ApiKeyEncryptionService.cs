/*
 * Encrypts API key strings into self-contained byte blobs and decrypts them back, using AES-GCM
 * with a key derived by PBKDF2 from a secret read from configuration. Each encryption draws a
 * fresh random salt and nonce and stores both in front of the ciphertext and tag. Decryption
 * therefore needs only the blob and the same configured secret. The public methods assemble or
 * split the blob, while the private helpers do key derivation and the raw AES-GCM calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace Jallevio.Application.Services;

public class ApiKeyEncryptionService
{
    /// <summary>
    /// The blob layout is salt (16) | nonce (12) | ciphertext | tag (16). Both public methods
    /// compute offsets from these sizes, so changing any of them shifts where existing blobs are
    /// read from.
    /// </summary>
    private const int SaltSize = 16;
    private const int IvSize = 12;
    private const int TagSize = 16;
    private readonly string _encryptionKey;

    public ApiKeyEncryptionService(IConfiguration configuration)
    {
        // A missing setting fails when the service is constructed, not on first use. Previously
        // stored keys decrypt only while the same secret stays configured.
        _encryptionKey = configuration["ApiKeys:EncryptionKey"] ?? throw new InvalidOperationException("ApiKeys:EncryptionKey configuration is required");
    }

    public async Task<byte[]> EncryptApiKeyAsync(string apiKey)
    {
        var apiKeyBytes = Encoding.UTF8.GetBytes(apiKey);
        var salt = GenerateRandomBytes(SaltSize);
        var iv = GenerateRandomBytes(IvSize);

        var key = DeriveKey(_encryptionKey, salt);
        var encryptedData = await EncryptWithAesGcmAsync(apiKeyBytes, key, iv);

        // For a 20-character ASCII key the blob is 16 + 12 + (20 + 16) = 64 bytes.
        var result = new byte[SaltSize + IvSize + encryptedData.Length];
        Buffer.BlockCopy(salt, 0, result, 0, SaltSize);
        Buffer.BlockCopy(iv, 0, result, SaltSize, IvSize);
        Buffer.BlockCopy(encryptedData, 0, result, SaltSize + IvSize, encryptedData.Length);

        return result;
    }

    public async Task<string> DecryptApiKeyAsync(byte[] encryptedApiKeyData)
    {
        // 44 bytes is the smallest valid blob, which holds an empty key. Shorter input would give
        // a negative ciphertext length below.
        if (encryptedApiKeyData.Length < SaltSize + IvSize + TagSize)
        {
            throw new InvalidOperationException("Invalid encrypted API key data");
        }

        var salt = new byte[SaltSize];
        var iv = new byte[IvSize];
        var encryptedData = new byte[encryptedApiKeyData.Length - SaltSize - IvSize];

        Buffer.BlockCopy(encryptedApiKeyData, 0, salt, 0, SaltSize);
        Buffer.BlockCopy(encryptedApiKeyData, SaltSize, iv, 0, IvSize);
        Buffer.BlockCopy(encryptedApiKeyData, SaltSize + IvSize, encryptedData, 0, encryptedData.Length);

        var key = DeriveKey(_encryptionKey, salt);
        // A different secret or an altered blob makes the tag check fail, and that throws rather
        // than returning wrong text.
        var decryptedBytes = await DecryptWithAesGcmAsync(encryptedData, key, iv);

        return Encoding.UTF8.GetString(decryptedBytes);
    }

    private static byte[] GenerateRandomBytes(int size)
    {
        var bytes = new byte[size];
        RandomNumberGenerator.Fill(bytes);
        return bytes;
    }

    private static byte[] DeriveKey(string password, byte[] salt)
    {
        // Password, salt, 10,000 iterations and SHA-256 must all match on both sides to reproduce
        // the same 32-byte AES-256 key.
        using var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256);
        return pbkdf2.GetBytes(32);
    }

    private static async Task<byte[]> EncryptWithAesGcmAsync(byte[] data, byte[] key, byte[] iv)
    {
        // The work is synchronous; this await only satisfies the async signature.
        await Task.CompletedTask;
        using var aesGcm = new AesGcm(key, TagSize);
        var encrypted = new byte[data.Length];
        var tag = new byte[TagSize];
        
        aesGcm.Encrypt(iv, data, encrypted, tag);
        
        // The tag is appended after the ciphertext, and DecryptWithAesGcmAsync reads it back from
        // the last 16 bytes.
        var result = new byte[encrypted.Length + tag.Length];
        Buffer.BlockCopy(encrypted, 0, result, 0, encrypted.Length);
        Buffer.BlockCopy(tag, 0, result, encrypted.Length, tag.Length);
        
        return result;
    }

    private static async Task<byte[]> DecryptWithAesGcmAsync(byte[] encryptedData, byte[] key, byte[] iv)
    {
        await Task.CompletedTask;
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
}
