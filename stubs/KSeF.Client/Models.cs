// Stand-in for the KSeF client library (KSeF.Client) and the KSeF service: the models, builders and
// exception the project uses, in the namespaces its files import, with the members its callers use.
using System.Text.Json.Serialization;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Certificates;
using KSeF.Client.Core.Models.Permissions.Identifiers;
using KSeF.Client.Core.Models.Permissions.Person;
using KSeF.Client.Core.Models.Sessions;

namespace KSeF.Client.Core.Exceptions
{
    public class KsefRateLimitException(TimeSpan recommendedDelay)
        : Exception($"429 Too Many Requests: retry after {recommendedDelay.TotalSeconds:0} s")
    {
        public TimeSpan RecommendedDelay { get; } = recommendedDelay;
    }
}

namespace KSeF.Client.Core.Models
{
    public class StatusInfo
    {
        public int Code { get; set; }
        public string Description { get; set; } = string.Empty;
        public ICollection<string>? Details { get; set; }
    }

    public class OperationResponse { public string ReferenceNumber { get; set; } = string.Empty; }

    public class AuthStatus { public StatusInfo? Status { get; set; } }
}

namespace KSeF.Client.Core.Models.Authorization
{
    public class AuthChallengeResponse
    {
        public string Challenge { get; set; } = string.Empty;
        public DateTimeOffset Timestamp { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Authorization.Tokens
{
    public class TokenInfo
    {
        public string Token { get; set; } = string.Empty;
        public DateTime ValidUntil { get; set; }
    }

    public class SignatureResponse
    {
        public string ReferenceNumber { get; set; } = string.Empty;
        public TokenInfo? AuthenticationToken { get; set; }
    }

    public class AuthenticationOperationStatusResponse
    {
        public TokenInfo? AccessToken { get; set; }
        public TokenInfo? RefreshToken { get; set; }
    }

    public class RefreshTokenResponse { public TokenInfo AccessToken { get; set; } = new(); }
}

namespace KSeF.Client.Core.Models.Invoices
{
    public enum InvoiceSubjectType { Subject2 = 2, Subject3 = 3, SubjectAuthorized = 4 }

    public enum DateType { PermanentStorage }

    public class DateRange
    {
        public DateType DateType { get; set; }
        public DateTimeOffset From { get; set; }
        public DateTimeOffset? To { get; set; }
    }

    public class InvoiceQueryFilters
    {
        public InvoiceSubjectType SubjectType { get; set; }
        public DateRange DateRange { get; set; } = new();
    }

    public class InvoiceExportRequest
    {
        public EncryptionInfo Encryption { get; set; } = new();
        public InvoiceQueryFilters Filters { get; set; } = new();
    }

    public class InvoiceExportPackagePart
    {
        public int OrdinalNumber { get; set; }
        public string Url { get; set; } = string.Empty;
    }

    public class InvoiceExportPackage
    {
        public ICollection<InvoiceExportPackagePart> Parts { get; set; } = [];
        public bool IsTruncated { get; set; }
        public DateTimeOffset? LastPermanentStorageDate { get; set; }
    }

    public class InvoiceExportStatusResponse
    {
        public StatusInfo Status { get; set; } = new();
        public InvoiceExportPackage? Package { get; set; }
    }

    public class InvoicePackageMetadata { public List<InvoiceSummary> Invoices { get; set; } = []; }

    public class InvoiceSummary
    {
        public string KsefNumber { get; set; } = string.Empty;
        public string InvoiceNumber { get; set; } = string.Empty;
        public DateTime IssueDate { get; set; }
        public decimal NetAmount { get; set; }
        public decimal GrossAmount { get; set; }
        public decimal VatAmount { get; set; }
        public string Currency { get; set; } = string.Empty;
        public InvoiceSummarySeller? Seller { get; set; }
        public InvoiceSummaryBuyer? Buyer { get; set; }
    }

    public class InvoiceSummarySeller
    {
        public string Nip { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
    }

    public class InvoiceSummaryBuyer
    {
        public BuyerIdentifier? Identifier { get; set; }
        public string Name { get; set; } = string.Empty;
    }

    public class BuyerIdentifier
    {
        public BuyerIdentifierType Type { get; set; }
        public string? Value { get; set; }
    }

    public enum BuyerIdentifierType { None, Nip, [JsonStringEnumMemberName("VatUe")] NipVatEu, Other }
}

namespace KSeF.Client.Core.Models.Sessions
{
    public class EncryptionInfo
    {
        /// <summary>Base64 of the AES key wrapped with RSA-OAEP (SHA-256) under the KSeF key.</summary>
        public string EncryptedSymmetricKey { get; set; } = string.Empty;
        public string InitializationVector { get; set; } = string.Empty;
    }

    public class EncryptionData
    {
        public byte[] CipherKey { get; set; } = [];
        public byte[] CipherIv { get; set; } = [];
        public EncryptionInfo EncryptionInfo { get; set; } = new();
    }

    public enum SystemCode { FA3 }

    public static class SystemCodeHelper
    {
        public static string GetSystemCode(SystemCode code) => code switch { SystemCode.FA3 => "FA (3)", _ => throw new ArgumentOutOfRangeException(nameof(code)) };
        public static string GetSchemaVersion(SystemCode code) => code switch { SystemCode.FA3 => "1-0E", _ => throw new ArgumentOutOfRangeException(nameof(code)) };
        public static string GetValue(SystemCode code) => code switch { SystemCode.FA3 => "FA", _ => throw new ArgumentOutOfRangeException(nameof(code)) };
    }
}

namespace KSeF.Client.Core.Models.Sessions.OnlineSession
{
    public class OpenOnlineSessionRequest
    {
        public string SystemCode { get; set; } = string.Empty;
        public string SchemaVersion { get; set; } = string.Empty;
        public string FormValue { get; set; } = string.Empty;
        public EncryptionInfo Encryption { get; set; } = new();
    }

    public class OpenOnlineSessionRequestBuilder
    {
        private readonly OpenOnlineSessionRequest request = new();
        public static OpenOnlineSessionRequestBuilder Create() => new();

        public OpenOnlineSessionRequestBuilder WithFormCode(string systemCode, string schemaVersion, string value)
        {
            (request.SystemCode, request.SchemaVersion, request.FormValue) = (systemCode, schemaVersion, value);
            return this;
        }

        public OpenOnlineSessionRequestBuilder WithEncryption(string encryptedSymmetricKey, string initializationVector)
        {
            request.Encryption = new EncryptionInfo { EncryptedSymmetricKey = encryptedSymmetricKey, InitializationVector = initializationVector };
            return this;
        }

        public OpenOnlineSessionRequest Build() => request;
    }

    public class OpenOnlineSessionResponse { public string ReferenceNumber { get; set; } = string.Empty; }

    public class SendInvoiceOnlineSessionRequest
    {
        public string InvoiceHash { get; set; } = string.Empty;
        public long InvoiceSize { get; set; }
        public string EncryptedInvoiceHash { get; set; } = string.Empty;
        public long EncryptedInvoiceSize { get; set; }
        public string EncryptedInvoiceContent { get; set; } = string.Empty;
        public bool OfflineMode { get; set; }
    }

    public class SendInvoiceOnlineSessionRequestBuilder
    {
        private readonly SendInvoiceOnlineSessionRequest request = new();
        public static SendInvoiceOnlineSessionRequestBuilder Create() => new();

        public SendInvoiceOnlineSessionRequestBuilder WithInvoiceHash(string hash, long fileSize)
        {
            (request.InvoiceHash, request.InvoiceSize) = (hash, fileSize);
            return this;
        }

        public SendInvoiceOnlineSessionRequestBuilder WithEncryptedDocumentHash(string hash, long fileSize)
        {
            (request.EncryptedInvoiceHash, request.EncryptedInvoiceSize) = (hash, fileSize);
            return this;
        }

        public SendInvoiceOnlineSessionRequestBuilder WithEncryptedDocumentContent(string base64Content)
        {
            request.EncryptedInvoiceContent = base64Content;
            return this;
        }

        public SendInvoiceOnlineSessionRequestBuilder WithOfflineMode(bool offlineMode)
        {
            request.OfflineMode = offlineMode;
            return this;
        }

        public SendInvoiceOnlineSessionRequest Build() => request;
    }

    public class SendInvoiceOnlineSessionResponse { public string ReferenceNumber { get; set; } = string.Empty; }
}

namespace KSeF.Client.Core.Models.Sessions.SessionsQuery
{
    public class SessionInvoice
    {
        public StatusInfo Status { get; set; } = new();
        public string? KsefNumber { get; set; }
        public string? UpoDownloadUrl { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Sessions.ActiveSessions
{
    // Names match the project's resource keys Account_KsefSession_AuthMethod_<name>.
    public enum AuthMethod { Token, TrustedProfile, InternalCertificate, QualifiedSignature, QualifiedSeal, PersonalSignature, PeppolSignature }

    public class AuthenticationListItem
    {
        public string ReferenceNumber { get; set; } = string.Empty;
        public DateTimeOffset StartDate { get; set; }
        public AuthMethod AuthenticationMethod { get; set; }
        public DateTimeOffset RefreshTokenValidUntil { get; set; }
        public bool IsCurrent { get; set; }
    }

    public class AuthenticationListResponse
    {
        public List<AuthenticationListItem> Items { get; set; } = [];
        public string? ContinuationToken { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Certificates
{
    // No zero member: the project treats default(CertificateType) as "not provided".
    public enum CertificateType { Authentication = 1, Offline = 2 }

    public enum CertificateStatusEnum { Active, Blocked, Revoked, Expired }

    public enum CertificateRevocationReason { Unspecified, Superseded, KeyCompromise }

    public class CertificateInfo
    {
        public string CertificateSerialNumber { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string CommonName { get; set; } = string.Empty;
        public CertificateType Type { get; set; }
        /// <summary>"Active", "Blocked", "Revoked" or "Expired".</summary>
        public string Status { get; set; } = string.Empty;
        public DateTimeOffset ValidFrom { get; set; }
        public DateTimeOffset ValidTo { get; set; }
        public DateTimeOffset LastUseDate { get; set; }
    }

    public class CertificateMetadataListRequest
    {
        public CertificateStatusEnum? Status { get; set; }
        public string? CertificateSerialNumber { get; set; }
    }

    public class CertificateMetadataListResponse { public ICollection<CertificateInfo> Certificates { get; set; } = []; }

    public class CertificateEnrollmentsInfoResponse
    {
        public string CommonName { get; set; } = string.Empty;
        public string CountryName { get; set; } = string.Empty;
        public string? GivenName { get; set; }
        public string? Surname { get; set; }
        public string? OrganizationName { get; set; }
        /// <summary>Set only in a company context (a seal), where enrollment is refused.</summary>
        public string? OrganizationIdentifier { get; set; }
    }

    public class SendCertificateEnrollmentRequest
    {
        public string CertificateName { get; set; } = string.Empty;
        public CertificateType CertificateType { get; set; }
        public string Csr { get; set; } = string.Empty;
        public DateTimeOffset? ValidFrom { get; set; }
    }

    public class CertificateEnrollmentResponse { public string ReferenceNumber { get; set; } = string.Empty; }

    public class CertificateEnrollmentStatusResponse
    {
        public StatusInfo Status { get; set; } = new();
        public string? CertificateSerialNumber { get; set; }
    }

    public class CertificateLimit
    {
        public int Limit { get; set; }
        public int Remaining { get; set; }
    }

    public class CertificateLimitResponse
    {
        public bool CanRequest { get; set; }
        public CertificateLimit Enrollment { get; set; } = new();
        public CertificateLimit Certificate { get; set; } = new();
    }
}

namespace KSeF.Client.Api.Builders.Certificates
{
    public class SendCertificateEnrollmentRequestBuilder
    {
        private readonly SendCertificateEnrollmentRequest request = new();
        public static SendCertificateEnrollmentRequestBuilder Create() => new();
        public SendCertificateEnrollmentRequestBuilder WithCertificateName(string name) { request.CertificateName = name; return this; }
        public SendCertificateEnrollmentRequestBuilder WithCertificateType(CertificateType type) { request.CertificateType = type; return this; }
        public SendCertificateEnrollmentRequestBuilder WithCsr(string csr) { request.Csr = csr; return this; }
        public SendCertificateEnrollmentRequestBuilder WithValidFrom(DateTimeOffset validFrom) { request.ValidFrom = validFrom; return this; }
        public SendCertificateEnrollmentRequest Build() => request;
    }
}

namespace KSeF.Client.Core.Models.Permissions
{
    public class PermissionIdentifier
    {
        public string Type { get; set; } = string.Empty;
        public string Value { get; set; } = string.Empty;
    }

    public class PersonPermission
    {
        public string Id { get; set; } = string.Empty;
        public PermissionIdentifier AuthorizedIdentifier { get; set; } = new();
        public PermissionIdentifier TargetIdentifier { get; set; } = new();
        /// <summary>A PersonPermissionType name.</summary>
        public string PermissionScope { get; set; } = string.Empty;
        /// <summary>"Active" or "Inactive".</summary>
        public string PermissionState { get; set; } = string.Empty;
        public DateTimeOffset StartDate { get; set; }
        public bool CanDelegate { get; set; }
    }

    public class PersonalPermission
    {
        public enum PersonalPermissionScopeType { Owner, CredentialsManage, CredentialsRead, InvoiceWrite, InvoiceRead, Introspection, SubunitManage, EnforcementOperations, VatUeManage }
        public enum PersonalPermissionState { Active, Inactive }

        public PersonalPermissionScopeType PermissionScope { get; set; }
        public PersonalPermissionState PermissionState { get; set; }
    }

    public class PagedPermissionsResponse<T>
    {
        public List<T> Permissions { get; set; } = [];
        public bool HasMore { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Permissions.Identifiers
{
    public enum GrantPermissionsPersonSubjectIdentifierType { Pesel, Nip }

    public class GrantPermissionsPersonSubjectIdentifier
    {
        public GrantPermissionsPersonSubjectIdentifierType Type { get; set; }
        public string Value { get; set; } = string.Empty;
    }

    public enum PersonPermissionsContextIdentifierType { Nip }

    public class PersonPermissionsContextIdentifier
    {
        public PersonPermissionsContextIdentifierType Type { get; set; }
        public string Value { get; set; } = string.Empty;
    }

    public enum PersonAuthorizedIdentifierType { Nip, Pesel }

    public class PersonPermissionsAuthorizedIdentifier
    {
        public PersonAuthorizedIdentifierType Type { get; set; }
        public string Value { get; set; } = string.Empty;
    }

    public enum PersonalPermissionsContextIdentifierType { Nip }

    public class PersonalPermissionsContextIdentifier
    {
        public PersonalPermissionsContextIdentifierType Type { get; set; }
        public string Value { get; set; } = string.Empty;
    }
}

namespace KSeF.Client.Core.Models.Permissions.Person
{
    public enum PersonPermissionType { CredentialsManage, CredentialsRead, InvoiceWrite, InvoiceRead, Introspection, SubunitManage, EnforcementOperations }

    public enum PersonPermissionState { Active, Inactive }

    public enum PersonQueryType { PermissionsInCurrentContext, PermissionGranted }

    public class GrantPermissionsPersonRequest
    {
        public GrantPermissionsPersonSubjectIdentifier SubjectIdentifier { get; set; } = new();
        public ICollection<PersonPermissionType> Permissions { get; set; } = [];
        public string? Description { get; set; }
    }

    public class PersonPermissionsQueryRequest
    {
        public PersonPermissionsContextIdentifier? ContextIdentifier { get; set; }
        public PersonPermissionsAuthorizedIdentifier? AuthorizedIdentifier { get; set; }
        public PersonPermissionState? PermissionState { get; set; }
        public PersonQueryType QueryType { get; set; }
    }

    public class PersonalPermissionsQueryRequest { public PersonalPermissionsContextIdentifier? ContextIdentifier { get; set; } }
}

namespace KSeF.Client.Api.Services.Models
{
    public class FileMetadata
    {
        /// <summary>Base64 SHA-256 of the content.</summary>
        public string HashSHA { get; set; } = string.Empty;
        public long FileSize { get; set; }
    }
}
