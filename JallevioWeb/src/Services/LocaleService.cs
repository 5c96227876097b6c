/*
 * Reads and stores a user's preferred culture through the preference actions. Reading resolves the
 * signed-in user through the authorization service, while writing takes an explicit user id.
 */
using Infra.Abstractions.Services;
using Infra.Domain.Account;
using Jallevio.Application.Actions.Account;
using Jallevio.Domain.Account;
using Microsoft.AspNetCore.Identity;

namespace Jallevio.Web.Services;

public class LocaleService : ILocaleService
{
    private readonly UpdatePreferenceAction updateSelectedCulture;
    private readonly GetPreferenceByApplicationUserIdAction getPreferenceByApplicationUserId;
    private readonly AuthorizationService authorizationService;

    public LocaleService(
        UpdatePreferenceAction updateSelectedCulture,
        GetPreferenceByApplicationUserIdAction getPreferenceByApplicationUserId,
        AuthorizationService authorizationService)
    {
        this.updateSelectedCulture = updateSelectedCulture;
        this.getPreferenceByApplicationUserId = getPreferenceByApplicationUserId;
        this.authorizationService = authorizationService;
    }

    /// <summary>
    /// Returns an empty string instead of null when there is no signed-in user, no preference, or a
    /// blank saved culture. It also returns an empty string on any exception from the lookups,
    /// because the catch swallows every failure.
    /// </summary>
    public async Task<string> GetSavedCulture()
    {
        try
        {
            
            if (await authorizationService.GetApplicationUserAsync() is ApplicationUser user)
            {
                if (await getPreferenceByApplicationUserId.ExecuteAsync(user.Id) is Preference preference &&
                    !string.IsNullOrWhiteSpace(preference.SelectedCulture))
                {
                    return preference.SelectedCulture;
                }
            }
        }
        catch { }

        return "";
    }

    public async Task SetCurrentCulture(string culture, string userId)
    {
        // A userId of "0" is never written. The update runs only when the culture actually changes,
        // so repeating the same culture causes no write; a user with no preference record gets one.
        if (!string.IsNullOrWhiteSpace(culture) && userId != "0" && (await getPreferenceByApplicationUserId.ExecuteAsync(userId) ?? new Preference { ApplicationUserId = userId }) is Preference preference && preference.SelectedCulture != culture)
        {
            // Whether it was fetched or newly built, the preference is changed in place and passed
            // whole to the update action.
            preference.SelectedCulture = culture;
            await updateSelectedCulture.ExecuteAsync(preference);
        }
    }
}
