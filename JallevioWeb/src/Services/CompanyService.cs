/*
 * Holds the company selected in this session and serves the list of companies an application user
 * belongs to, each with that user's role. Selecting a company, restoring the last-used one from
 * the user's preference record, and refreshing the selected company's data all assign
 * CurrentCompany. The setter's CurrentCompanyChanged event lets listeners such as
 * AuthorizationService drop state tied to the previous company. CompaniesListChanged tells
 * listeners to reload the list itself.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.DTOs;
using Jallevio.Domain.Account;

namespace Jallevio.Web.Services;

public class CompanyService
{
    public event EventHandler? CurrentCompanyChanged;
    public event EventHandler? CompaniesListChanged;

    private readonly ICompanyRepository                  companyRepository;
    private readonly IPreferenceRepository                preferenceRepository;
    private readonly GetPreferenceByApplicationUserIdAction getPreferenceByApplicationUserId;
    private readonly UpdatePreferenceAction               updatePreference;

    private CompanyWithUser? _currentCompany;
    public CompanyWithUser? CurrentCompany
    {
        get => _currentCompany ?? null;
        // The event is raised only when the new value differs by the type's != operator, so
        // assigning an equal value stays silent.
        set
        {
            if (_currentCompany != value)
            {
                _currentCompany = value;
                CurrentCompanyChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public CompanyService(
        ICompanyRepository                  companyRepository,
        IPreferenceRepository               preferenceRepository,
        GetPreferenceByApplicationUserIdAction getPreferenceByApplicationUserId,
        UpdatePreferenceAction              updatePreference)
    {
        this.companyRepository = companyRepository;
        this.preferenceRepository = preferenceRepository;
        this.getPreferenceByApplicationUserId = getPreferenceByApplicationUserId;
        this.updatePreference = updatePreference;
    }

    public async Task<List<CompanyWithUser>> GetCompaniesAsync(string applicationUserId)
    {
        return await companyRepository.GetCompaniesWithUsersByApplicationUserIdAsync(applicationUserId);
    }

    public async Task SetLastUsedCompanyAsync(int companyId, string applicationUserId)
    {
        // The id is looked up among the user's own companies. An id the user does not belong to
        // sets the selection to null and skips the preference update.
        var companies = await GetCompaniesAsync(applicationUserId);
        CurrentCompany = companies.FirstOrDefault(c => c.CompanyId == companyId);

        // Raised even when the setter stayed silent, so listeners also reset when the same company
        // is picked again.
        CurrentCompanyChanged?.Invoke(this, EventArgs.Empty);

        if (CurrentCompany != null)
        {
            var preference = await getPreferenceByApplicationUserId.ExecuteAsync(applicationUserId) ?? new Preference { ApplicationUserId = applicationUserId };
            // Writes only when the value differs, sparing an update for a repeat selection; a user
            // with no preference record gets one created.
            if (preference.LastUsedCompanyId != companyId)
            {
                preference.LastUsedCompanyId = companyId;
                await updatePreference.ExecuteAsync(preference);
            }
        }
    }

    /// <summary>
    /// Selects the stored last-used company and returns its id only while the user still belongs to
    /// it. Otherwise it returns -1 and leaves the current selection unchanged.
    /// </summary>
    public async Task<int> GetLastUsedCompanyAsync(string applicationUserId)
    {
        var preference = await getPreferenceByApplicationUserId.ExecuteAsync(applicationUserId);
        if (preference != null)
        {
            if (preference.LastUsedCompanyId != null)
            {
                var companies = await GetCompaniesAsync(applicationUserId);
                var company = companies.FirstOrDefault(c => c.CompanyId == preference.LastUsedCompanyId.Value);
                if (company != null)
                {
                    CurrentCompany = company;
                    return (int)preference.LastUsedCompanyId;
                }
            }
        }
        return -1;
    }

    public async Task NotifyCompaniesChangedAsync(int? updatedCompanyId = null, string? applicationUserId = null)
    {
        // Jeśli aktualizujemy obecną firmę, odśwież jej dane
        if (updatedCompanyId.HasValue && CurrentCompany != null && CurrentCompany.CompanyId == updatedCompanyId.Value)
        {
            // The selection is refreshed only when a user id is given. If the updated company is
            // no longer in the user's list, the old object stays selected.
            if (!string.IsNullOrEmpty(applicationUserId))
            {
                var companies = await GetCompaniesAsync(applicationUserId);
                var updatedCompany = companies.FirstOrDefault(c => c.CompanyId == updatedCompanyId.Value);
                if (updatedCompany != null)
                {
                    CurrentCompany = updatedCompany;
                    CurrentCompanyChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        
        // Raised on every call, whatever happened above.
        CompaniesListChanged?.Invoke(this, EventArgs.Empty);
        await Task.CompletedTask;
    }
}
