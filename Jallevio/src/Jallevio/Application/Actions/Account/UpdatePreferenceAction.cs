/*
 * Creates or updates a user's preference, which holds the selected culture and the last used
 * company. A stored Id updates those two fields, while a missing or unknown Id adds a new row.
 * Failures other than InfraException are wrapped as InfraException with code BD99 and a localized
 * message, keeping the original message in details.
 */
using Infra.Abstractions.Exceptions;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Account;
using Microsoft.Extensions.Localization;

namespace Jallevio.Application.Actions.Account
{
    public class UpdatePreferenceAction
    {
        private IStringLocalizer localizer;
        private readonly IPreferenceRepository preferenceRepository;

        public UpdatePreferenceAction(IPreferenceRepository preferenceRepository, IStringLocalizer localizer)
        {
            this.preferenceRepository = preferenceRepository;
            this.localizer = localizer;
        }

        public async Task<Preference> ExecuteAsync(Preference preference)
        {
            try
            {
                Preference? existing = null;
                // An Id that is not found is treated like a missing Id and leads straight to
                // AddAsync with the user ID from the argument.
                if (preference.Id != null)
                    existing = await preferenceRepository.GetByIdAsync((int)preference.Id);
                if (existing == null)
                {
                    existing = new Preference
                    {
                        ApplicationUserId = preference.ApplicationUserId,
                        SelectedCulture = preference.SelectedCulture,
                        LastUsedCompanyId = preference.LastUsedCompanyId
                    };
                    existing = await preferenceRepository.AddAsync(existing);
                    return existing;
                }
                else
                {
                    // ApplicationUserId is kept from the stored row, and only these two fields are
                    // copied from the argument.
                    existing.SelectedCulture = preference.SelectedCulture;
                    existing.LastUsedCompanyId = preference.LastUsedCompanyId;
                    existing = await preferenceRepository.UpdateAsync(existing);
                    return existing;
                }
            }
            catch (InfraException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new InfraException("BD99", localizer["Error_BD99"]!, details: ex.Message);
            }
        }
    }
}
