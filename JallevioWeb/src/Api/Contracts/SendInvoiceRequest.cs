/*
 * Request naming the invoice to send; empty numbers fail validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Jallevio.Web.Api.Contracts;

public class SendInvoiceRequest
{
    [Required]
    public string InvoiceNumber { get; set; } = string.Empty;
}
