/*
 * Holds what an API key check yields: the key ID, the company ID and name, and the user ID, with
 * the strings defaulting to empty.
 */
namespace Jallevio.Application.Abstractions
{
    public class ApiKeyValidationResult
    {
        public int ApiKeyId { get; init; }
        public int CompanyId { get; init; }
        public string CompanyName { get; init; } = string.Empty;
        public string UserId { get; init; } = string.Empty;
    }
}
