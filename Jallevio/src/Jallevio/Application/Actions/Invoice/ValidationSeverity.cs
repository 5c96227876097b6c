/*
 * Ranks validation severities with Error at 0, then Warning 1, Info 2.
 */
namespace Jallevio.Application.Actions.Invoice
{
    public enum ValidationSeverity
    {
        Error = 0,
        Warning = 1,
        Info = 2
    }
}
