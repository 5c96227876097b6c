/*
 * Checks an API key and user id sent by a caller and resolves them to a company, throwing
 * ApiKeyValidationException with a specific error code at the first failing check. Stored keys are
 * looked up by their first 12 characters. Each candidate's Base64 encrypted key is then decrypted
 * with ApiKeyEncryptionService and compared exactly with the supplied key. A matched key must not
 * be revoked, its company must still exist, and the user must belong to that company before a
 * result is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Company;

namespace Jallevio.Application.Services;

public class ApiKeyService : IApiKeyService
{
    private readonly IApiKeyRepository _apiKeyRepository;
    private readonly ICompanyRepository _companyRepository;
    private readonly ICompanyUserRepository _companyUserRepository;
    private readonly ApiKeyEncryptionService _encryptionService;

    public ApiKeyService(
        IApiKeyRepository apiKeyRepository,
        ICompanyRepository companyRepository,
        ICompanyUserRepository companyUserRepository,
        ApiKeyEncryptionService encryptionService)
    {
        _apiKeyRepository = apiKeyRepository;
        _companyRepository = companyRepository;
        _companyUserRepository = companyUserRepository;
        _encryptionService = encryptionService;
    }

    public async Task<ApiKeyValidationResult> ValidateAsync(string apiKey, string userId, CancellationToken cancellationToken = default)
    {
        // Null arguments raise ArgumentNullException, not ApiKeyValidationException. Only empty or
        // whitespace values get the header-specific errors below, and a missing key is reported
        // before a missing user id.
        ArgumentNullException.ThrowIfNull(apiKey);
        ArgumentNullException.ThrowIfNull(userId);

        if (string.IsNullOrWhiteSpace(apiKey))
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.MissingApiKey, "X-Api-Key header is required.");
        }

        if (string.IsNullOrWhiteSpace(userId))
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.MissingUserId, "X-User-Id header is required.");
        }

        // Keys shorter than the 12-character lookup prefix cannot be looked up, so they are
        // rejected before any repository call.
        if (apiKey.Length < 12)
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.InvalidApiKey, "Provided API key format is invalid.");
        }

        // The prefix only narrows the search. Several stored keys may share it, so the full key is
        // still confirmed by decryption.
        var prefix = apiKey.Substring(0, 12);
        var candidateKeys = await _apiKeyRepository.GetByKeyPrefixAsync(prefix);

        if (candidateKeys is null || candidateKeys.Count == 0)
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.InvalidApiKey, "API key not found.");
        }

        var matchedKey = await FindMatchingKeyAsync(candidateKeys, apiKey);
        if (matchedKey is null)
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.InvalidApiKey, "API key not found.");
        }

        // The order of checks decides which error is reported: a revoked key is reported as
        // revoked even if its company no longer exists.
        if (matchedKey.RevokedAt.HasValue)
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.ApiKeyRevoked, "The supplied API key has been revoked.");
        }

        var company = await _companyRepository.GetByIdAsync(matchedKey.CompanyId);
        if (company is null)
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.CompanyNotFound, "Company assigned to API key no longer exists.");
        }

        var isAssigned = await _companyUserRepository.IsUserInCompanyAsync(userId, company.Id);
        if (!isAssigned)
        {
            throw new ApiKeyValidationException(ApiKeyValidationError.UserNotInCompany, "User is not assigned to the API key company.");
        }

        return new ApiKeyValidationResult
        {
            ApiKeyId = matchedKey.Id,
            CompanyId = company.Id,
            CompanyName = company.CompanyName,
            UserId = userId
        };
    }

    /// <summary>
    /// Returns the first candidate whose decrypted value equals the key under an ordinal,
    /// case-sensitive comparison, or null if none does. Each candidate costs a PBKDF2 derivation.
    /// </summary>
    private async Task<ApiKey?> FindMatchingKeyAsync(IEnumerable<ApiKey> candidates, string apiKey)
    {
        foreach (var candidate in candidates)
        {
            // Candidates with no stored ciphertext are skipped. Bad Base64 or a failed tag check
            // on one candidate is swallowed so the remaining candidates are still tried.
            if (!string.IsNullOrWhiteSpace(candidate.EncryptedKey))
            {
                try
                {
                    var encryptedBytes = Convert.FromBase64String(candidate.EncryptedKey);
                    var decryptedKey = await _encryptionService.DecryptApiKeyAsync(encryptedBytes);
                    if (string.Equals(decryptedKey, apiKey, StringComparison.Ordinal))
                    {
                        return candidate;
                    }
                }
                catch
                {
                    // Continue with next candidate if decryption fails
                    continue;
                }
            }
        }

        return null;
    }
}

/// <summary>
/// Carries the ApiKeyValidationError code alongside the message, so callers can map failures
/// without parsing text.
/// </summary>
public class ApiKeyValidationException : Exception
{
    public ApiKeyValidationException(ApiKeyValidationError error, string message)
        : base(message)
    {
        Error = error;
    }

    public ApiKeyValidationError Error { get; }
}
