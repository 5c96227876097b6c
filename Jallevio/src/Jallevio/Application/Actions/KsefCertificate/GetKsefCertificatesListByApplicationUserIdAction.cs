/*
 * Builds the rows of a user's certificates list. Soft-deleted rows are dropped, missing names,
 * types and statuses become empty strings, and each row gets an expiring-soon flag and a display
 * status.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do pobierania listy certyfikatów i wniosków KSeF użytkownika do wyświetlenia
/// </summary>
public class GetKsefCertificatesListByApplicationUserIdAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public GetKsefCertificatesListByApplicationUserIdAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    public async Task<List<KsefCertificateListItem>> ExecuteAsync(string applicationUserId)
    {
        var certificates = await this.ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId);
        // One timestamp serves every row, so all rows are judged against the same window; an
        // expiry 10 days away is flagged, while one 31 days away or already past is not.
        var now = DateTime.UtcNow;

        return certificates
            .Where(c => !c.IsDeleted)
            .Select(c =>
            {
                // DisplayStatus reads item.IsEnrollment, so it is assigned after this initializer
                // has filled the item. For a request, code 200 gives the ready text, 403 gives
                // "Odrzucony: " followed by the description, and 202 gives the pending text.
                var item = new KsefCertificateListItem
                {
                    Id = c.Id,
                    CertificateName = c.CertificateName ?? string.Empty,
                    CertificateType = c.CertificateType ?? string.Empty,
                    CertificateStatus = c.CertificateStatus ?? string.Empty,
                    IsDefault = c.IsDefault,
                    ExpiryDate = c.ExpiryDate,
                    IssuedDate = c.IssuedDate,
                    CertificateSerialNumber = c.CertificateSerialNumber,
                    // Same window as the details pages: expiry after now and at most 30 days ahead.
                    IsExpiringSoon = c.ExpiryDate > now && c.ExpiryDate <= now.AddDays(30),
                    EnrollmentReferenceNumber = c.EnrollmentReferenceNumber,
                    EnrollmentRequestDate = c.EnrollmentRequestDate,
                    EnrollmentStatusCode = c.EnrollmentStatusCode,
                    EnrollmentStatusDescription = c.EnrollmentStatusDescription
                };
                // The certificates grid offers finalization only for the exact text "Gotowy do pobrania".
                item.DisplayStatus = !item.IsEnrollment ? item.CertificateStatus
                    : c.EnrollmentStatusCode == 200 ? "Gotowy do pobrania"
                    : c.EnrollmentStatusCode >= 400 ? $"Odrzucony: {c.EnrollmentStatusDescription}"
                    : "Oczekuje na wydanie";
                return item;
            })
            .ToList();
    }
}
