using Infra.Identity.Components.Account;

namespace Infra.Identity.Services
{
    /// <summary>
    /// The entries the application adds to the account side menu (ManageWrapper), by key.
    /// </summary>
    public class IdentityManageNavExtender
    {
        public Dictionary<string, NavExtension> NavItems { get; } = new();
    }
}
