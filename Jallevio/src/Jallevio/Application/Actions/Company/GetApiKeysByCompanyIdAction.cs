/*
 * Lists a company's API keys as ApiKeyListItem objects for display, carrying the prefix and
 * metadata but no key material, and derives each key's status as it maps.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;

namespace Jallevio.Application.Actions.Company;

public class GetApiKeysByCompanyIdAction
{
    private readonly IApiKeyRepository apiKeyRepository;
    private readonly IApiKeyStatusRepository apiKeyStatusRepository;

    public GetApiKeysByCompanyIdAction(
        IApiKeyRepository apiKeyRepository,
        IApiKeyStatusRepository apiKeyStatusRepository)
    {
        this.apiKeyRepository = apiKeyRepository;
        this.apiKeyStatusRepository = apiKeyStatusRepository;
    }

    public async Task<List<ApiKeyListItem>> ExecuteAsync(int companyId)
    {
        try
        {
            var apiKeys = await apiKeyRepository.GetByCompanyIdAsync(companyId);
            
            // Status depends on RevokedAt alone: any key with a revocation time gets the revoked
            // state, every other key the active state. The email is null when GeneratedByUser is
            // null.
            return apiKeys.Select(ak => new ApiKeyListItem
            {
                Id = ak.Id,
                CompanyId = ak.CompanyId,
                KeyPrefix = ak.KeyPrefix,
                Description = ak.Description,
                Status = ak.RevokedAt.HasValue 
                    ? apiKeyStatusRepository.RevokedState 
                    : apiKeyStatusRepository.ActiveState,
                CreatedAt = ak.CreatedAt,
                RevokedAt = ak.RevokedAt,
                GeneratedByUserEmail = ak.GeneratedByUser?.Email
            }).ToList();
        }
        catch
        {
            throw;
        }
    }
}
