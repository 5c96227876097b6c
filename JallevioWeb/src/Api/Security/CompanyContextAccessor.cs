namespace Jallevio.Web.Api.Security;

/// <summary>
/// Holds the caller's company context once SetContext stores it. Context is null until then, and
/// passing null throws.
/// </summary>
public sealed class CompanyContextAccessor : ICompanyContextAccessor
{
    public CompanyRequestContext? Context { get; private set; }

    public void SetContext(CompanyRequestContext context)
    {
        Context = context ?? throw new ArgumentNullException(nameof(context));
    }
}
