/*
 * Holds optional import start dates for each invoice subject type and picks one by subject; any
 * subject type outside the three handled yields null, which looks the same as an unset date.
 */
using KSeF.Client.Core.Models.Invoices;

namespace Jallevio.Application.DTOs.Invoice;

public class IncomingInvoiceImportStartDates
{
    public DateTime? Subject2 { get; set; }
    public DateTime? Subject3 { get; set; }
    public DateTime? SubjectAuthorized { get; set; }

    public DateTime? GetForSubject(InvoiceSubjectType subjectType) => subjectType switch
    {
        InvoiceSubjectType.Subject2 => Subject2,
        InvoiceSubjectType.Subject3 => Subject3,
        InvoiceSubjectType.SubjectAuthorized => SubjectAuthorized,
        _ => null,
    };
}
