/*
 * Reads an application user's preference by forwarding the ID to the preference repository. The
 * nullable result is passed back as is.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Account;

namespace Jallevio.Application.Actions.Account
{
    public class GetPreferenceByApplicationUserIdAction
    {
        private readonly IPreferenceRepository preferenceRepository;

        public GetPreferenceByApplicationUserIdAction(IPreferenceRepository preferenceRepository)
        {
            this.preferenceRepository = preferenceRepository;
        }

        public async Task<Preference?> ExecuteAsync(string applicationUserId)
        {
            return await preferenceRepository.GetByApplicationUserIdAsync(applicationUserId);
        }
    }
}
