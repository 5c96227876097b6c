/*
 * Contract starting an import for a company from an access token, optional start dates and subject
 * filter, returning a job id.
 */
using KSeF.Client.Core.Models.Invoices;
using Jallevio.Application.DTOs.Invoice;

namespace Jallevio.Web.Api.Jobs;

public interface IImportJobService
{
    Task<Guid> StartImportAsync(
        int companyId,
        string userId,
        string accessToken,
        IncomingInvoiceImportStartDates? startDates,
        IEnumerable<InvoiceSubjectType> subjectFilter,
        CancellationToken cancellationToken = default);
}
