namespace Jallevio.Application.DTOs;

/// <summary>
/// DTO for displaying KSeF certificate information in a list
/// </summary>
public class KsefCertificateListItem
{
    /// <summary>
    /// A pending enrollment and a finalized certificate share this shape; IsEnrollment tells them
    /// apart.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Not initialised, so it stays null until the mapper sets it.
    /// </summary>
    public string CertificateName { get; set; }
    public string CertificateType { get; set; }
    public string CertificateStatus { get; set; }
    public bool IsDefault { get; set; }
    /// <summary>
    /// Null while the enrollment is pending; once set, IsEnrollment becomes false even if a
    /// reference number remains.
    /// </summary>
    public DateTime? ExpiryDate { get; set; }
    public DateTime? IssuedDate { get; set; }
    /// <summary>
    /// Null until a certificate has been issued.
    /// </summary>
    public string? CertificateSerialNumber { get; set; }
    /// <summary>
    /// Indicates whether the certificate is expiring soon
    /// </summary>
    public bool IsExpiringSoon { get; set; }

    /// <summary>
    /// KSeF enrollment reference number, if CSR has been submitted but certificate not yet finalized.
    /// </summary>
    public string? EnrollmentReferenceNumber { get; set; }

    /// <summary>
    /// Date when the CSR was submitted to KSeF.
    /// </summary>
    public DateTime? EnrollmentRequestDate { get; set; }

    /// <summary>
    /// KSeF enrollment status code from status API.
    /// </summary>
    public int? EnrollmentStatusCode { get; set; }

    /// <summary>
    /// KSeF enrollment status description from status API.
    /// </summary>
    public string? EnrollmentStatusDescription { get; set; }

    /// <summary>
    /// True when this record represents a pending enrollment (CSR submitted, not yet finalized as a certificate).
    /// </summary>
    public bool IsEnrollment => !string.IsNullOrEmpty(EnrollmentReferenceNumber) && ExpiryDate == null;

    /// <summary>
    /// Status for display and filtering.
    /// </summary>
    public string DisplayStatus { get; set; }
}
