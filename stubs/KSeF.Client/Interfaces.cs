// Stand-in for the KSeF client library (KSeF.Client) and the KSeF service: the interfaces the project
// calls, with the call shapes its callers use. Implemented by InMemoryKsefServer, CryptographyService
// and SignatureService.
using System.Security.Cryptography.X509Certificates;
using KSeF.Client.Api.Services.Models;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Authorization.Tokens;
using KSeF.Client.Core.Models.Certificates;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Permissions;
using KSeF.Client.Core.Models.Permissions.Person;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.ActiveSessions;
using KSeF.Client.Core.Models.Sessions.OnlineSession;
using KSeF.Client.Core.Models.Sessions.SessionsQuery;

namespace KSeF.Client.Core.Interfaces.Clients
{
    public interface IKSeFClient
    {
        // Authentication: the challenge goes into an XML document (see InMemoryKsefServer) that is
        // signed and submitted.
        Task<AuthChallengeResponse> GetAuthChallengeAsync(CancellationToken cancellationToken = default);
        Task<SignatureResponse> SubmitXadesAuthRequestAsync(string signedXml, bool verifyCertificateChain, CancellationToken cancellationToken = default);
        Task<AuthStatus> GetAuthStatusAsync(string referenceNumber, string authenticationToken, CancellationToken cancellationToken = default);
        Task<AuthenticationOperationStatusResponse> GetAccessTokenAsync(string authenticationToken, CancellationToken cancellationToken = default);
        Task<RefreshTokenResponse> RefreshAccessTokenAsync(string refreshToken, CancellationToken cancellationToken = default);

        Task<AuthenticationListResponse> GetActiveSessions(string accessToken, int? pageSize, string? continuationToken, CancellationToken cancellationToken);
        Task RevokeCurrentSessionAsync(string accessToken, CancellationToken cancellationToken = default);
        Task RevokeSessionAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default);

        Task<OpenOnlineSessionResponse> OpenOnlineSessionAsync(OpenOnlineSessionRequest request, string accessToken, CancellationToken cancellationToken = default);
        Task<SendInvoiceOnlineSessionResponse> SendOnlineSessionInvoiceAsync(SendInvoiceOnlineSessionRequest request, string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task CloseOnlineSessionAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<SessionInvoice> GetSessionInvoiceAsync(string sessionReferenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<string> GetSessionInvoiceUpoByReferenceNumberAsync(string sessionReferenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default);

        Task<OperationResponse> ExportInvoicesAsync(InvoiceExportRequest request, string accessToken, CancellationToken cancellationToken = default, bool includeMetadata = true);
        Task<InvoiceExportStatusResponse> GetInvoiceExportStatusAsync(string operationReferenceNumber, string accessToken, CancellationToken cancellationToken = default);

        Task<CertificateEnrollmentsInfoResponse> GetCertificateEnrollmentDataAsync(string accessToken, CancellationToken cancellationToken = default);
        Task<CertificateEnrollmentResponse> SendCertificateEnrollmentAsync(SendCertificateEnrollmentRequest request, string accessToken, CancellationToken cancellationToken = default);
        Task<CertificateEnrollmentStatusResponse> GetCertificateEnrollmentStatusAsync(string referenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<CertificateMetadataListResponse> GetCertificateMetadataListAsync(string accessToken, CertificateMetadataListRequest? request, int? pageSize, int? pageOffset, CancellationToken cancellationToken = default);
        /// <summary>The issued certificate (DER) with the given serial number.</summary>
        Task<byte[]> GetCertificateAsync(string certificateSerialNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<CertificateLimitResponse> GetCertificateLimitsAsync(string accessToken, CancellationToken cancellationToken = default);
        Task RevokeCertificateAsync(string certificateSerialNumber, CertificateRevocationReason reason, string accessToken, CancellationToken cancellationToken = default);

        Task<PagedPermissionsResponse<PersonPermission>> SearchGrantedPersonPermissionsAsync(PersonPermissionsQueryRequest request, string accessToken, int? pageOffset = null, int? pageSize = null, CancellationToken cancellationToken = default);
        Task<PagedPermissionsResponse<PersonalPermission>> SearchGrantedPersonalPermissionsAsync(PersonalPermissionsQueryRequest request, string accessToken, int? pageOffset, int? pageSize, CancellationToken cancellationToken = default);
        Task<OperationResponse> GrantsPermissionPersonAsync(GrantPermissionsPersonRequest request, string accessToken, CancellationToken cancellationToken = default);
        Task<OperationResponse> RevokeCommonPermissionAsync(string permissionId, string accessToken, CancellationToken cancellationToken = default);
    }
}

namespace KSeF.Client.Core.Interfaces.Services
{
    public interface ICryptographyService
    {
        /// <summary>A new AES-256 key and IV, the key wrapped with the KSeF public key.</summary>
        EncryptionData GetEncryptionData();
        byte[] EncryptBytesWithAES256(byte[] content, byte[] key, byte[] iv);
        void DecryptStreamWithAES256(Stream input, Stream output, byte[] key, byte[] iv);
        FileMetadata GetMetaData(byte[] file);
        /// <summary>A CSR (base64 DER) for the person and its RSA private key (PKCS#8 PEM).</summary>
        (string Csr, string PrivateKey) GenerateCsrWithRsa(CertificateEnrollmentsInfoResponse info);
    }

    public interface ISignatureService
    {
        string Sign(string unsignedXml, X509Certificate2 certificate);
    }
}
