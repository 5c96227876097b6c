/*
 * Gathers two things in one call: a page of KSeF certificate metadata, and the enrollment status
 * of every stored, non-deleted certificate record of a user. ExecuteAsync starts both lookups
 * before awaiting either, so the remote calls overlap. The metadata lookup goes straight to the
 * KSeF client. The enrollment lookup reads the user's records from the repository and queries each
 * reference number in parallel. A failed enrollment query is dropped from the result, while a
 * failure of the metadata call propagates to the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jallevio.Application.Abstractions;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models.Certificates;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do sprawdzania statusu wszystkich certyfikatów i wysłanych CSR jednocześnie
/// </summary>
public class CheckAllCertificatesAndEnrollmentsStatusAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly IKSeFClient ksefClient;

    public CheckAllCertificatesAndEnrollmentsStatusAction(
        IKsefCertificateRepository ksefCertificateRepository,
        IKSeFClient ksefClient)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// Sprawdza status wszystkich certyfikatów i CSR jednocześnie
    /// </summary>
    public async Task<(CertificateMetadataListResponse? Certificates, Dictionary<string, CertificateEnrollmentStatusResponse>? Enrollments)> ExecuteAsync(
        string applicationUserId,
        string accessToken,
        CertificateMetadataListRequest? certificateFilters = null,
        int? pageSize = 50,
        int? pageOffset = 0,
        CancellationToken cancellationToken = default)
    {
        // Wykonaj oba requesty jednocześnie
        var certificatesTask = this.GetCertificatesAsync(accessToken, certificateFilters, pageSize, pageOffset, cancellationToken);
        // Both tasks are already running when this line finishes, so the repository read and
        // enrollment queries proceed alongside the metadata request.
        var enrollmentsTask = this.GetEnrollmentsStatusAsync(applicationUserId, accessToken, cancellationToken);

        // Poczekaj aż oba się zakończą
        await Task.WhenAll(certificatesTask, enrollmentsTask);

        // Both tasks have completed at this point, so these awaits only unwrap their results.
        var certificates = await certificatesTask;
        var enrollmentStatuses = await enrollmentsTask;

        return (certificates, enrollmentStatuses);
    }

    /// <summary>
    /// Pobiera listę certyfikatów
    /// </summary>
    private async Task<CertificateMetadataListResponse?> GetCertificatesAsync(
        string accessToken,
        CertificateMetadataListRequest? filters,
        int? pageSize,
        int? pageOffset,
        CancellationToken cancellationToken)
    {
        // With the defaults from ExecuteAsync this asks for the first page of 50 items. Null
        // filters or paging values are forwarded as given.
        return await this.ksefClient.GetCertificateMetadataListAsync(accessToken, filters, pageSize, pageOffset, cancellationToken);
    }

    /// <summary>
    /// Sprawdza status wysłanych CSR dla użytkownika aplikacji
    /// </summary>
    private async Task<Dictionary<string, CertificateEnrollmentStatusResponse>?> GetEnrollmentsStatusAsync(
        string applicationUserId,
        string accessToken,
        CancellationToken cancellationToken)
    {
        // Deleted records are filtered out in memory after all of the user's records are loaded.
        // Records without a reference number have nothing to query and are skipped.
        var repositoryEnrollments = await this.ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId);
        List<Jallevio.Domain.KsefCertificate.KsefCertificate> enrollments = repositoryEnrollments
            .Where(c => !string.IsNullOrEmpty(c.EnrollmentReferenceNumber) && !c.IsDeleted)
            .ToList();

        if (!enrollments.Any())
        {
            // With no reference numbers, no remote call is made and an empty dictionary, not null,
            // is returned.
            return new Dictionary<string, CertificateEnrollmentStatusResponse>();
        }

        (string, CertificateEnrollmentStatusResponse?)[] results = await Task.WhenAll(
            enrollments.Select(async enrollment =>
            {
                // All references are queried at once. An exception for any one of them, including
                // cancellation, becomes a null status so the others still return.
                try
                {
                    CertificateEnrollmentStatusResponse? status = await this.ksefClient.GetCertificateEnrollmentStatusAsync(
                        enrollment.EnrollmentReferenceNumber,
                        accessToken,
                        cancellationToken);
                    return (enrollment.EnrollmentReferenceNumber, status);
                }
                catch
                {
                    return (enrollment.EnrollmentReferenceNumber, (CertificateEnrollmentStatusResponse?)null);
                }
            }));

        // Null statuses are dropped, so a reference number missing from the result means its
        // lookup failed or returned null. Two records sharing a reference number make ToDictionary
        // throw ArgumentException.
        return results
            .Where(r => r.Item2 != null)
            .ToDictionary(r => r.Item1, r => r.Item2!);
    }
}
