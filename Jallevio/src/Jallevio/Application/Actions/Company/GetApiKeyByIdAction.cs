/*
 * Returns the plaintext of a stored API key: it loads the record by id and decodes the Base64
 * EncryptedKey back to bytes. The encryption service then decrypts those bytes, reversing the
 * encoding done in GenerateApiKeyAction.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Services;
using Jallevio.Domain.Company;

namespace Jallevio.Application.Actions.Company;

public class GetApiKeyByIdAction
{
    private readonly IApiKeyRepository apiKeyRepository;
    private readonly ApiKeyEncryptionService encryptionService;

    public GetApiKeyByIdAction(IApiKeyRepository apiKeyRepository, ApiKeyEncryptionService encryptionService)
    {
        this.apiKeyRepository = apiKeyRepository;
        this.encryptionService = encryptionService;
    }

    public async Task<string> ExecuteAsync(int apiKeyId)
    {
        try
        {
            var apiKey = await apiKeyRepository.GetByIdAsync(apiKeyId);
            // A missing id raises InvalidOperationException naming the id, rather than returning
            // null.
            if (apiKey == null)
            {
                throw new InvalidOperationException($"API key with ID {apiKeyId} not found");
            }

            var encryptedKeyBytes = Convert.FromBase64String(apiKey.EncryptedKey);

            return await encryptionService.DecryptApiKeyAsync(encryptedKeyBytes);
        }
        catch
        {
            throw;
        }
    }
}
