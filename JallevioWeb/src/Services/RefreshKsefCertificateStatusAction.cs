using Jallevio.Application.Abstractions;
using Jallevio.Domain.KsefCertificate;
using KSeF.Client.Core.Interfaces.Clients;

namespace Jallevio.Web.Services;

/// <summary>
/// Service to refresh certificate status by querying KSeF API for current enrollment status
/// </summary>
public class RefreshKsefCertificateStatusAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;
    private readonly IKSeFClient ksefClient;
    private readonly AuthorizationService authorizationService;

    public RefreshKsefCertificateStatusAction(
        IKsefCertificateRepository ksefCertificateRepository,
        IKSeFClient ksefClient,
        AuthorizationService authorizationService)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
        this.ksefClient = ksefClient;
        this.authorizationService = authorizationService;
    }

    /// <summary>
    /// Refresh certificate status in database by querying KSeF API for current enrollment status
    /// </summary>
    public async Task<KsefCertificate> ExecuteAsync(int certificateId, string applicationUserId)
    {
        var certificate = await ksefCertificateRepository.GetByIdAsync(certificateId);
        // A certificate owned by another user gets the same error as a missing one.
        if (certificate == null || certificate.ApplicationUserId != applicationUserId)
        {
            throw new InvalidOperationException("Certificate not found or access denied");
        }

        return await ExecuteAsync(certificate);
    }

    /// <summary>
    /// Refresh certificate status in database by querying KSeF API for current enrollment status
    /// </summary>
    public async Task<KsefCertificate> ExecuteAsync(KsefCertificate certificate)
    {
        
        // Refresh enrollment status by querying KSeF API
        if (!string.IsNullOrEmpty(certificate.EnrollmentReferenceNumber) && string.IsNullOrEmpty(certificate.CertificateSerialNumber))
        {
            try
            {

                // Any failure here, including a failed access token lookup, is written to the
                // console and swallowed, and the certificate comes back unchanged and unsaved.
                var statusResponse = await ksefClient.GetCertificateEnrollmentStatusAsync(
                    certificate.EnrollmentReferenceNumber, 
                    await authorizationService.GetKsefAccessTokenAsync());
                
                // Update certificate with latest status
                certificate.EnrollmentStatusCode = statusResponse.Status.Code;
                certificate.EnrollmentStatusDescription = statusResponse.Status.Description;
                certificate.ModifiedAt = DateTime.UtcNow;
                certificate.ModifiedBy = "SYSTEM";

                // Handle status codes for enrollment process
                
                // Status 200: Certificate has been issued
                // - CertificateSerialNumber contains the issued certificate's serial number
                if (statusResponse.Status.Code == 200 )
                {
                    certificate.CertificateSerialNumber = statusResponse.CertificateSerialNumber;
                    certificate.CertificateStatus = "Active";
                    certificate.IssuedDate = DateTime.UtcNow;
                }
                
                await ksefCertificateRepository.UpdateAsync(certificate);
            }
            catch (Exception ex)
            {
                // Log error but don't throw - return original certificate
                Console.WriteLine($"Error refreshing certificate status: {ex.Message}");
            }
        }
        
        return certificate;
    }

    /// <summary>
    /// Refresh all certificate statuses for a user
    /// </summary>
    public async Task<List<KsefCertificate>> ExecuteAsync(string applicationUserId)
    {
        var certificates = await ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId);
        
        // The certificates are refreshed one after another and updated in place, so the list
        // returned holds the new statuses. One failure does not stop the rest.
        foreach (var certificate in certificates)
        {
            await ExecuteAsync(certificate);
        }
        
        return certificates;
    }
}
