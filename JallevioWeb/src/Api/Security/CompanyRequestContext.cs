/*
 * Identifies the authenticated caller by company, API key, company name and user, each set once
 * through init.
 */
namespace Jallevio.Web.Api.Security;

public sealed class CompanyRequestContext
{
    public int CompanyId { get; init; }
    public int ApiKeyId { get; init; }
    public string CompanyName { get; init; } = string.Empty;
    public string UserId { get; init; } = string.Empty;
}
