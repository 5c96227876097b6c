using Microsoft.Extensions.Localization;

namespace Infra.Identity.Components.Account
{
    /// <summary>
    /// One entry of the account side menu; Text is a resource key that Localizer turns into the label.
    /// </summary>
    public class NavExtension
    {
        public IStringLocalizer Localizer { get; set; } = default!;
        public string Text { get; set; } = "";
        public string Url { get; set; } = "";
    }
}
