/*
 * Request body carrying outgoing invoice XML, which validation requires non-empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Jallevio.Web.Api.Contracts;

public class CreateOutgoingInvoiceRequest
{
    [Required]
    public string Xml { get; set; } = string.Empty;
}
