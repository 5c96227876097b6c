/*
 * Plain counters for incoming invoices, grouped by period and by subject role; nothing here keeps
 * the totals consistent with each other.
 */
namespace Jallevio.Application.DTOs.Invoice;

public class IncomingInvoicesSummary
{
    public int TotalCount { get; set; }
    public int ThisYearCount { get; set; }
    public int ThisMonthCount { get; set; }
    public int BuyerCount { get; set; }
    public int ThirdPartyCount { get; set; }
    public int AuthorizedCount { get; set; }
}
