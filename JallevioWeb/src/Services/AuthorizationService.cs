/*
 * Decides whether the signed-in user may perform a company action, and keeps KSeF access and
 * refresh tokens in the browser's protected local storage, kept apart per user and per selected
 * company. The current ApplicationUser is resolved once from the authentication state and cached.
 * CompanyService supplies the user's companies, the user's role in each one, and the selected
 * company whose VAT id goes into the storage keys. Every token method builds its keys through
 * GetUserCompanySpecificKeyAsync, so a user must be signed in and a company selected first.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Account;
using Jallevio.Domain.Company;
using Infra.Domain.Account;
using KSeF.Client.Core.Interfaces.Clients;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;

namespace Jallevio.Web.Services;

public class AuthorizationService
{
    /// <summary>
    /// Function names accepted by IsAuthorizedAsync; any other string is refused.
    /// </summary>
    public const string EditCompany = "EditCompany";
    public const string DeleteCompany = "DeleteCompany";
    public const string EditCompanyUsers = "EditCompanyUsers";
    public const string DeleteCompanyUsers = "DeleteCompanyUsers";

    private readonly AuthenticationStateProvider                authenticationStateProvider;
    private readonly GetApplicationUserByClaimsPrincipalAction  getApplicationUserByClaimsPrincipal;
    private readonly CompanyService                            companyService;
    private readonly ICompanyUserRoleRepository                 companyUserRoleRepository;
    private readonly IKSeFClient                                ksefClient;

    /// <summary>
    /// Cached result of GetApplicationUserAsync for this service instance; OnCurrentCompanyChanged
    /// resets it to null so the next call resolves the user again.
    /// </summary>
    private ApplicationUser?                                    User { get; set; }

    private readonly ProtectedLocalStorage protectedLocalStorage;

    // Klucze do przechowywania tokenów z uwzględnieniem NIP-u firmy
    private const   string      AccessTokenKey = "ksef_access_token";
    private const   string      RefreshTokenKey = "ksef_refresh_token";
    private const   string      AccessTokenExpiryKey = "ksef_access_token_expiry";
    private const   string      RefreshTokenExpiryKey = "ksef_refresh_token_expiry";

    // Aktualny NIP firmy dla której są przechowywane tokeny
    private string? CurrentCompanyVatId { get; set; }

    /// <summary>
    /// Subscribing here lets this instance's cached user and tracked VAT id follow every company
    /// switch made through the injected CompanyService.
    /// </summary>
    public AuthorizationService(
        AuthenticationStateProvider                         authenticationStateProvider
      , GetApplicationUserByClaimsPrincipalAction           GetApplicationUserByClaimsPrincipal
      , CompanyService                                     companyService
      , ICompanyUserRoleRepository                          companyUserRoleRepository
      , IKSeFClient                                         client
      , ProtectedLocalStorage                               protectedLocalStorage)
    {
        this.authenticationStateProvider        = authenticationStateProvider;
        getApplicationUserByClaimsPrincipal     = GetApplicationUserByClaimsPrincipal;
        this.companyService                     = companyService;
        this.companyUserRoleRepository          = companyUserRoleRepository;
        ksefClient                              = client;
        this.protectedLocalStorage              = protectedLocalStorage;

        // Zasubskrybuj zmiany firmy aby czyścić cache użytkownika
        this.companyService.CurrentCompanyChanged += OnCurrentCompanyChanged;
    }

    /// <summary>
    /// Runs on CurrentCompanyChanged. Dropping the user makes GetApplicationUserAsync reload it,
    /// and dropping the VAT id resets token tracking; the stored tokens themselves stay in storage.
    /// </summary>
    private void OnCurrentCompanyChanged(object? sender, EventArgs e)
    {
        // Wyczyść cache powiązany z poprzednią firmą
        User = null;
        CurrentCompanyVatId = null;
    }

    public async Task<ApplicationUser?> GetApplicationUserAsync()
    {
        // Only a non-null user is cached, so while the visitor is anonymous or the lookup finds
        // nothing, each call queries the authentication state again.
        if (User == null)
        {
            var state = await authenticationStateProvider.GetAuthenticationStateAsync();
            if (state != null && state.User?.Identity?.IsAuthenticated == true)
            {
                var user = await getApplicationUserByClaimsPrincipal.ExecuteAsync(state.User);
                if (user != null) User = user;
            }
        }

        return User;
    }

    /// <summary>
    /// Owner may perform all four functions and Admin all but DeleteCompany. Any other role, or an
    /// unknown function name, yields false. The membership list is fetched again on every call, and
    /// nothing here caches it.
    /// </summary>
    public async Task<bool> IsAuthorizedAsync(string function, Company company)
    {
        ApplicationUser? user = await GetApplicationUserAsync();
        // Without a signed-in user no function is authorized.
        if (user == null)
            return false;
        var companies = await companyService.GetCompaniesAsync(user.Id);
        // Matching is by company id only. When the user has no membership for the company this is
        // null, and the null-conditional role reads below do not throw.
        var userCompany = companies.FirstOrDefault(c => c.CompanyId == company.Id);

        return function switch
        {
            EditCompany => userCompany?.Role == companyUserRoleRepository.AdminRole || userCompany?.Role == companyUserRoleRepository.OwnerRole,
            DeleteCompany => userCompany?.Role == companyUserRoleRepository.OwnerRole,
            EditCompanyUsers => userCompany?.Role == companyUserRoleRepository.AdminRole || userCompany?.Role == companyUserRoleRepository.OwnerRole,
            DeleteCompanyUsers => userCompany?.Role == companyUserRoleRepository.AdminRole || userCompany?.Role == companyUserRoleRepository.OwnerRole,
            _ => false
        };
    }

    /// <summary>
    /// Pobiera aktualny NIP firmy jako prefix dla kluczy tokenów
    /// </summary>
    private string? GetCurrentCompanyVatId()
    {
        // Pobierz z CompanyService przez CurrentCompany
        return companyService.CurrentCompany?.VatIdNumber;
    }

    /// <summary>
    /// Zwraca klucz specyficzny dla użytkownika i firmy
    /// </summary>
    private async Task<string> GetUserCompanySpecificKeyAsync(string baseKey)
    {
        var user = await GetApplicationUserAsync();
        // Both checks throw InvalidOperationException. SetKsefTokensAsync lets it reach its
        // caller, while the read and clear methods catch it and return null or do nothing.
        if (user == null)
            throw new InvalidOperationException("Użytkownik nie jest zalogowany");

        // Pobierz dane firmy do identyfikacji
        var vatId = GetCurrentCompanyVatId();
        if (string.IsNullOrWhiteSpace(vatId))
            throw new InvalidOperationException("Nie wybrano firmy");

        // Spaces are removed and letters upper-cased so that differently typed forms of one VAT id
        // share a key; for example, user id u1 and VAT id " pl 123 45" give
        // ksef_access_token_u1_PL12345 for the access token.
        var vatIdClean = vatId.Replace(" ", "").ToUpperInvariant();
        
        // Format: baseKey_userId_vatId
        return $"{baseKey}_{user.Id}_{vatIdClean}";
    }

    // Ustaw tokeny z wygaśnięciem dla aktualnej firmy
    public async Task SetKsefTokensAsync(string accessToken, string refreshToken, DateTimeOffset accessTokenExpiry, DateTimeOffset refreshTokenExpiry)
    {
        // All four keys are built before anything is written, so a missing user or company throws
        // without leaving a partial token set in storage.
        var accessTokenKey = await GetUserCompanySpecificKeyAsync(AccessTokenKey);
        var refreshTokenKey = await GetUserCompanySpecificKeyAsync(RefreshTokenKey);
        var accessTokenExpiryKey = await GetUserCompanySpecificKeyAsync(AccessTokenExpiryKey);
        var refreshTokenExpiryKey = await GetUserCompanySpecificKeyAsync(RefreshTokenExpiryKey);

        await protectedLocalStorage.SetAsync(accessTokenKey, accessToken);
        await protectedLocalStorage.SetAsync(refreshTokenKey, refreshToken);
        await protectedLocalStorage.SetAsync(accessTokenExpiryKey, accessTokenExpiry);
        await protectedLocalStorage.SetAsync(refreshTokenExpiryKey, refreshTokenExpiry);

        // Ustaw aktualną firmę dla tych tokenów
        CurrentCompanyVatId = GetCurrentCompanyVatId();
    }

    // Pobierz access token (z odświeżeniem jeśli potrzebne)
    public async Task<string?> GetKsefAccessTokenAsync()
    {
        // Any exception, including a missing user or company while keys are built, ends in a null
        // result, so callers see no token rather than an error.
        try
        {
            // Sprawdź czy nadal używamy tej samej firmy
            var currentVatId = GetCurrentCompanyVatId();
            // The tracked VAT id is only brought in line with the selected company here; the keys
            // below always come from the current selection.
            if (currentVatId != CurrentCompanyVatId)
            {
                CurrentCompanyVatId = currentVatId;
            }

            var accessTokenKey = await GetUserCompanySpecificKeyAsync(AccessTokenKey);
            var accessTokenExpiryKey = await GetUserCompanySpecificKeyAsync(AccessTokenExpiryKey);

            var tokenResult = await protectedLocalStorage.GetAsync<string>(accessTokenKey);
            // With an expiry of 12:00 UTC, a read at 11:58:30 already counts as expired, because
            // 11:58:30 plus two minutes passes 12:00. A missing token or a missing expiry is
            // handled the same way.
            var expiryResult = await protectedLocalStorage.GetAsync<DateTimeOffset>(accessTokenExpiryKey);

            // Brak tokenu lub token wygasł (z 2-minutowym buforem)
            if (!tokenResult.Success || !expiryResult.Success || DateTimeOffset.UtcNow.AddMinutes(2) >= expiryResult.Value)
            {
                // Spróbuj odświeżyć
                var refreshToken = await GetKsefRefreshTokenAsync();
                // Null here means the refresh token is missing, expired and already cleared, or
                // unreadable, so the user has to authenticate with KSeF again.
                if (refreshToken == null)
                    return null;

                // Only the access token and its ValidUntil are taken from the response; the same
                // refresh token and its previously stored expiry are written back alongside them.
                try
                {
                    // Odśwież access token
                    var response = await ksefClient.RefreshAccessTokenAsync(refreshToken);
                    
                    // Pobierz refresh token expiry
                    var refreshExpiryKey = await GetUserCompanySpecificKeyAsync(RefreshTokenExpiryKey);
                    var refreshExpiryResult = await protectedLocalStorage.GetAsync<DateTimeOffset>(refreshExpiryKey);
                    
                    // Zapisz nowy access token z ustawionymi wygaśnięciami
                    await SetKsefTokensAsync(response.AccessToken.Token, refreshToken, (DateTimeOffset)response.AccessToken.ValidUntil, refreshExpiryResult.Value);
                    return response.AccessToken.Token;
                }
                catch (Exception ex)
                {
                    // Refresh nie powiódł się - usuń tokeny
                    await ClearKsefTokensAsync();
                    // Any failure while refreshing or saving removes all four entries for this
                    // user and company, so later calls return null instead of retrying with the
                    // same refresh token.
                    return null;
                }
            }

            // Reached only with a stored token whose expiry is more than two minutes away.
            return tokenResult.Value;
        }
        catch (Exception ex)
        {
            ex.ToString();
            return null;
        }
    }

    // Pobierz refresh token
    public async Task<string?> GetKsefRefreshTokenAsync()
    {
        try
        {
            var refreshTokenKey = await GetUserCompanySpecificKeyAsync(RefreshTokenKey);
            var refreshTokenExpiryKey = await GetUserCompanySpecificKeyAsync(RefreshTokenExpiryKey);

            var tokenResult = await protectedLocalStorage.GetAsync<string>(refreshTokenKey);
            var expiryResult = await protectedLocalStorage.GetAsync<DateTimeOffset>(refreshTokenExpiryKey);
            
            // Unlike an expired one, a missing refresh token or expiry returns null without
            // clearing anything.
            if (!tokenResult.Success || !expiryResult.Success)
                return null;

            // Sprawdź czy refresh token nie wygasł
            if (DateTimeOffset.UtcNow >= expiryResult.Value)
            {
                // An expired refresh token makes the whole set unusable, so the access token and
                // both expiries are deleted too; this check has no two-minute buffer.
                await ClearKsefTokensAsync();
                return null;
            }

            return tokenResult.Value;
        }
        catch (Exception)
        {
            return null;
        }
    }

    // Sprawdź czy access token jest ważny
    public async Task<bool> HasValidKsefAccessTokenAsync()
    {
        // This can call KSeF to refresh and rewrite the stored tokens, so it is not a read-only
        // check.
        var token = await GetKsefAccessTokenAsync();
        return token != null;
    }

    // Sprawdź czy refresh token jest ważny
    public async Task<bool> HasValidKsefRefreshTokenAsync()
    {
        // Makes no KSeF call, but it deletes an expired refresh token as a side effect.
        var token = await GetKsefRefreshTokenAsync();
        return token != null;
    }

    // Wyczyść wszystkie tokeny dla aktualnej firmy
    public async Task ClearKsefTokensAsync()
    {
        // Tokens saved under other companies or users stay in storage. With no signed-in user or
        // no selected company, key building throws, the exception is swallowed, and nothing is
        // deleted or reset.
        try
        {
            var accessTokenKey = await GetUserCompanySpecificKeyAsync(AccessTokenKey);
            var refreshTokenKey = await GetUserCompanySpecificKeyAsync(RefreshTokenKey);
            var accessTokenExpiryKey = await GetUserCompanySpecificKeyAsync(AccessTokenExpiryKey);
            var refreshTokenExpiryKey = await GetUserCompanySpecificKeyAsync(RefreshTokenExpiryKey);

            // Usuń tokeny tylko dla aktualnej firmy
            await protectedLocalStorage.DeleteAsync(accessTokenKey);
            await protectedLocalStorage.DeleteAsync(refreshTokenKey);
            await protectedLocalStorage.DeleteAsync(accessTokenExpiryKey);
            await protectedLocalStorage.DeleteAsync(refreshTokenExpiryKey);

            // Reset only after all four deletes complete.
            CurrentCompanyVatId = null;
        }
        catch (Exception ex)
        {
        }
    }

    // Pobierz czas wygaśnięcia access tokenu dla aktualnej firmy
    public async Task<DateTimeOffset?> GetKsefAccessTokenExpiryAsync()
    {
        try
        {
            // Returns the raw stored expiry, with no two-minute buffer and no refresh. It returns
            // null when nothing is stored or the keys cannot be built.
            var expiryKey = await GetUserCompanySpecificKeyAsync(AccessTokenExpiryKey);
            var result = await protectedLocalStorage.GetAsync<DateTimeOffset>(expiryKey);
            return result.Success ? result.Value : null;
        }
        catch (Exception e)
        {
            e.ToString();
            return null;
        }
    }

    // Pobierz czas wygaśnięcia refresh tokenu dla aktualnej firmy
    public async Task<DateTimeOffset?> GetKsefRefreshTokenExpiryAsync()
    {
        try
        {
            // Reads the refresh token expiry the same way; an expired token is not deleted here.
            var expiryKey = await GetUserCompanySpecificKeyAsync(RefreshTokenExpiryKey);
            var result = await protectedLocalStorage.GetAsync<DateTimeOffset>(expiryKey);
            return result.Success ? result.Value : null;
        }
        catch (Exception ex)
        {
            return null;
        }
    }
}
