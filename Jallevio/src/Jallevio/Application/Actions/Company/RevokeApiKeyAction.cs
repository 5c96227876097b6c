/*
 * Marks an API key as revoked by stamping RevokedAt with the current UTC time and saving it
 * through UpdateAsync, so the row stays in the store.
 */
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Company
{
    public class RevokeApiKeyAction
    {
        private readonly IApiKeyRepository apiKeyRepository;

        public RevokeApiKeyAction(IApiKeyRepository apiKeyRepository)
        {
            this.apiKeyRepository = apiKeyRepository;
        }

        public async Task ExecuteAsync(int apiKeyId)
        {
            try
            {
                var apiKey = await apiKeyRepository.GetByIdAsync(apiKeyId);
                if (apiKey == null)
                {
                    // An unknown ID throws InvalidOperationException with the ID in the message.
                    throw new InvalidOperationException($"API key with ID {apiKeyId} not found");
                }
                // A key counts as revoked once RevokedAt is set, so a second revoke throws instead
                // of moving the timestamp.
                if (apiKey.RevokedAt != null)
                {
                    throw new InvalidOperationException("API key is already revoked");
                }
                apiKey.RevokedAt = DateTime.UtcNow;
                await apiKeyRepository.UpdateAsync(apiKey);
            }
            catch
            {
                throw;
            }
        }
    }
}
