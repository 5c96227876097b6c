/*
 * Names the distinct reasons an API key check can fail, covering the key, company and user.
 */
namespace Jallevio.Application.Services
{
    public enum ApiKeyValidationError
    {
        MissingApiKey,
        InvalidApiKey,
        ApiKeyRevoked,
        CompanyNotFound,
        MissingUserId,
        UserNotInCompany
    }
}
