/*
 * Creates a new API key for a company: it builds a random key string and encrypts it. It stores
 * only the Base64 ciphertext plus a short readable prefix, and returns the plaintext key with the
 * new record's id in a GenerateApiKeyResult.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Services;
using Jallevio.Domain.Company;

namespace Jallevio.Application.Actions.Company;

public class GenerateApiKeyAction
{
    private readonly IApiKeyRepository apiKeyRepository;
    private readonly ApiKeyEncryptionService encryptionService;

    public GenerateApiKeyAction(IApiKeyRepository apiKeyRepository, ApiKeyEncryptionService encryptionService)
    {
        this.apiKeyRepository = apiKeyRepository;
        this.encryptionService = encryptionService;
    }

    public async Task<GenerateApiKeyResult> ExecuteAsync(int companyId, string generatedByUserId, string? description = null)
    {
        try
        {
            // Generate GUID based key
            var guid = Guid.NewGuid().ToString("N"); // N format removes hyphens
            // Guid format N gives 32 hex digits, so the key is 37 characters long; the prefix
            // taken below is therefore always its first 12 characters, ksef_ plus the first 7 hex
            // digits.
            var apiKey = $"ksef_{guid}"; // Prefix to identify KSeF API keys

            // Extract prefix (first 12 characters)
            var keyPrefix = apiKey.Length > 12 ? apiKey.Substring(0, 12) : apiKey;

            // Encrypt the key
            var encryptedKeyBytes = await encryptionService.EncryptApiKeyAsync(apiKey);

            // Create ApiKey domain object
            var apiKeyEntity = new ApiKey
            {
                CompanyId = companyId,
                GeneratedByUserId = generatedByUserId,
                EncryptedKey = Convert.ToBase64String(encryptedKeyBytes),
                KeyPrefix = keyPrefix,
                Description = description,
                CreatedAt = DateTime.UtcNow
            };

            // Save to database
            var savedApiKey = await apiKeyRepository.AddAsync(apiKeyEntity);

            // The plaintext key leaves this method only in this return value; the saved record
            // holds it only in encrypted form.
            return new GenerateApiKeyResult
            {
                ApiKey = apiKey,
                ApiKeyId = savedApiKey.Id
            };
        }
        catch
        {
            throw;
        }
    }
}

/// <summary>
/// Carries the plaintext key and the id the repository assigned on save.
/// </summary>
public class GenerateApiKeyResult
{
    public string ApiKey { get; set; } = null!;
    public int ApiKeyId { get; set; }
}
