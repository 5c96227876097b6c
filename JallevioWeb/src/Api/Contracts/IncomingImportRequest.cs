/*
 * Request body for importing incoming invoices, optionally naming groups and overriding start
 * dates.
 */
using KSeF.Client.Core.Models.Invoices;
using Jallevio.Application.DTOs.Invoice;

namespace Jallevio.Web.Api.Contracts;

public class IncomingImportRequest
{
    public List<string>? Groups { get; set; }
    public IncomingInvoiceImportStartDates? OverrideStartDates { get; set; }
}
