/*
 * Stores one certificate record owned by a user, with enrollment status fields, validity dates,
 * default and deletion flags, and an encrypted blob tagged with an EncryptionVersion.
 */
namespace Jallevio.Domain.KsefCertificate;

/// <summary>
/// Either a pending enrollment (private key stored, no ExpiryDate yet) or an issued/imported certificate.
/// </summary>
public class KsefCertificate
{
    public int Id { get; set; }
    public string ApplicationUserId { get; set; } = string.Empty;
    public string? CertificateName { get; set; }
    public string? CertificateType { get; set; }
    public string? CertificateStatus { get; set; }
    public string? CertificateSerialNumber { get; set; }
    public string? Description { get; set; }
    public string? EnrollmentReferenceNumber { get; set; }
    public DateTime? EnrollmentRequestDate { get; set; }
    public int? EnrollmentStatusCode { get; set; }
    public string? EnrollmentStatusDescription { get; set; }
    public string? EnrollmentStatusDetails { get; set; }
    public DateTime? IssuedDate { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public DateTime? RevokedAt { get; set; }
    public bool IsDefault { get; set; }
    /// <summary>
    /// Deletion is only flagged, so the row and its blob stay stored.
    /// </summary>
    public bool IsDeleted { get; set; }
    public byte[]? EncryptedCertificateBlob { get; set; }
    /// <summary>
    /// Stored beside EncryptedCertificateBlob so a reader knows which encryption version produced
    /// it.
    /// </summary>
    public int EncryptionVersion { get; set; }
    public DateTime CreatedAt { get; set; }
    public string CreatedBy { get; set; } = string.Empty;
    public DateTime? ModifiedAt { get; set; }
    public string? ModifiedBy { get; set; }
}
