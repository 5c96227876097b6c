/*
 * Contract for checking an API key together with a user ID, returning an ApiKeyValidationResult.
 */
namespace Jallevio.Application.Abstractions
{
    public interface IApiKeyService
    {
        Task<ApiKeyValidationResult> ValidateAsync(
            string apiKey,
            string userId,
            CancellationToken cancellationToken = default);
    }
}
