/*
 * Resolves the signed-in ApplicationUser from a ClaimsPrincipal by reading its NameIdentifier
 * claim and looking that ID up in the user repository.
 */
using Infra.Domain.Account;
using Jallevio.Application.Abstractions;
using System.Security.Claims;

namespace Jallevio.Application.Actions.Account
{
    public class GetApplicationUserByClaimsPrincipalAction
    {
        private readonly IUserRepository userRepository;

        public GetApplicationUserByClaimsPrincipalAction(IUserRepository userRepository)
        {
            this.userRepository = userRepository;
        }

        public async Task<ApplicationUser?> ExecuteAsync(ClaimsPrincipal user)
        {
            var applicationUserId = user.FindFirstValue(ClaimTypes.NameIdentifier);

            // A missing, empty or whitespace claim returns null without calling the repository.
            if (!string.IsNullOrWhiteSpace(applicationUserId))
                return await userRepository.GetUserByApplicationUserIdAsync(applicationUserId);
            else
                return null;
        }
    }
}
