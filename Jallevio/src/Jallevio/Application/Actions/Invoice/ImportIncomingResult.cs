/*
 * Two plain result holders with processed, skipped and error counts plus an error message; only
 * the public one also carries a success flag.
 */
namespace Jallevio.Application.Actions.Invoice;

public class ImportIncomingResult
{
    public bool Success { get; set; }
    public string ErrorMessage { get; set; }
    public int ProcessedCount { get; set; }
    public int SkippedCount { get; set; }
    public int ErrorCount { get; set; }
}

internal class SubjectTypeResult
{
    public int ProcessedCount { get; set; }
    public int SkippedCount { get; set; }
    public int ErrorCount { get; set; }
    public string ErrorMessage { get; set; }
}
