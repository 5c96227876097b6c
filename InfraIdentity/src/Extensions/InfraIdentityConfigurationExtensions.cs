using Infra.Domain.Account;
using Infra.Identity.Services;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;

namespace Infra.Identity.Extensions
{
    public static class InfraIdentityConfigurationExtensions
    {
        /// <summary>
        /// Cookie sign-in and Identity for ApplicationUser with confirmed accounts, the account menu and
        /// the Identity mails. The caller chains the user store (AddEntityFrameworkStores) on the result.
        /// </summary>
        public static IdentityBuilder AddInfraIdentity(this IServiceCollection services)
        {
            services.AddCascadingAuthenticationState();
            services.AddSingleton<IdentityManageNavExtender>();
            services.AddTransient<IEmailSender<ApplicationUser>, IdentityEmailSender>();
            services.AddAuthentication(IdentityConstants.ApplicationScheme).AddIdentityCookies();
            return services.AddIdentityCore<ApplicationUser>(o => o.SignIn.RequireConfirmedAccount = true)
                .AddSignInManager()
                .AddDefaultTokenProviders();
        }
    }
}
