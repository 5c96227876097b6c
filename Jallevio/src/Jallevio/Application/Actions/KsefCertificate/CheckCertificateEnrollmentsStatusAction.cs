/*
 * Returns the KSeF enrollment status for each of a user's stored, non-deleted certificate records
 * that has an enrollment reference number, keyed by that number. The records come from the
 * repository, and every reference is then queried through the KSeF client in parallel. Lookups
 * that throw or return null are left out of the dictionary.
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
/// Action do sprawdzania statusu wysłanych CSR dla użytkownika aplikacji
/// </summary>
public class CheckCertificateEnrollmentsStatusAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly IKSeFClient ksefClient;

    public CheckCertificateEnrollmentsStatusAction(
        IKsefCertificateRepository ksefCertificateRepository,
        IKSeFClient ksefClient)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// Sprawdza status wysłanych CSR dla użytkownika aplikacji
    /// </summary>
    public async Task<Dictionary<string, CertificateEnrollmentStatusResponse>?> ExecuteAsync(
        string applicationUserId,
        string accessToken,
        CancellationToken cancellationToken = default)
    {
        // Pobierz lokalnie zapisane CSR (nie usunięte)
        var repositoryEnrollments = await this.ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId);
        List<Jallevio.Domain.KsefCertificate.KsefCertificate> enrollments = repositoryEnrollments
            .Where(c => !string.IsNullOrEmpty(c.EnrollmentReferenceNumber) && !c.IsDeleted)
            .ToList();

        // With nothing to query, an empty dictionary is returned and no remote call is made.
        if (!enrollments.Any())
        {
            return new Dictionary<string, CertificateEnrollmentStatusResponse>();
        }

        // Wykonaj requesty w taski
        (string, CertificateEnrollmentStatusResponse?)[] results = await Task.WhenAll(
            enrollments.Select(async enrollment =>
            {
                // The bare catch also absorbs cancellation and client errors, so affected
                // references simply have no entry in the result rather than raising an exception.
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

        // Keys are reference numbers. Duplicate numbers among the records would make ToDictionary
        // throw ArgumentException.
        return results
            .Where(r => r.Item2 != null)
            .ToDictionary(r => r.Item1, r => r.Item2!);
    }
}
