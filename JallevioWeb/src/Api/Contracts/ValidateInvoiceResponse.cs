/*
 * Validation outcome: validity flag and error list, empty by default.
 */
using Jallevio.Application.Actions.Invoice;

namespace Jallevio.Web.Api.Contracts;

public class ValidateInvoiceResponse
{
    public bool IsValid { get; init; }
    public List<InvoiceValidationError> Errors { get; init; } = [];
}
