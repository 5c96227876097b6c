/*
 * Exposes a nullable company request context and a method setting it.
 */
namespace Jallevio.Web.Api.Security;

public interface ICompanyContextAccessor
{
    CompanyRequestContext? Context { get; }

    void SetContext(CompanyRequestContext context);
}
