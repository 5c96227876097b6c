/*
 * Validation request: required invoice XML plus a required Direction defaulting to "out".
 */
using System.ComponentModel.DataAnnotations;

namespace Jallevio.Web.Api.Contracts;

public class ValidateInvoiceRequest
{
    [Required]
    public string Direction { get; set; } = "out";

    [Required]
    public string Xml { get; set; } = string.Empty;
}
