/*
 * Severity levels for outcomes, ordered from Info through Warning to Error.
 */
namespace Jallevio.Web.Components.Company.Components;

public enum OutcomeSeverity
{
    Info,
    Warning,
    Error,
}
