/*
 * Exposes the API key states as strings: a named active value, a named revoked value, and the full
 * list.
 */
using Jallevio.Domain.Company;
using Infra.Domain.Account;

namespace Jallevio.Application.Abstractions
{
    public interface IApiKeyStatusRepository
    {
        string ActiveState { get; }
        string RevokedState { get; }
        Task<List<string>> GetApiKeyStatusesAsync();
    }
}
