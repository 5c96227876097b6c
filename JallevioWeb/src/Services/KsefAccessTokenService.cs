/*
 * Obtains KSeF access and refresh tokens for a user acting on behalf of a company. The certificate
 * path loads the user's default stored certificate and requests an auth challenge for the
 * company's VAT id. It then decrypts the certificate with the PIN, signs the challenge XML and
 * hands it to the signed path. The signed path submits the request and polls its status until it
 * settles. It then exchanges the authentication token for an access token and labels the expiry
 * times as UTC.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Services;
using Jallevio.Domain.KsefCertificate;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models;
using System.Security.Cryptography.X509Certificates;

namespace Jallevio.Web.Services;

public class KsefAccessTokenService : IKsefAccessTokenService
{
    private readonly IKsefCertificateRepository certificateRepository;
    private readonly CertificateEncryptionService certificateEncryptionService;
    private readonly GenerateAuthChallengeAction generateAuthChallengeAction;
    private readonly IKSeFClient ksefClient;
    private readonly ISignatureService signatureService;
    private readonly ICompanyRepository companyRepository;

    public KsefAccessTokenService(
        IKsefCertificateRepository certificateRepository,
        CertificateEncryptionService certificateEncryptionService,
        GenerateAuthChallengeAction generateAuthChallengeAction,
        IKSeFClient ksefClient,
        ISignatureService signatureService,
        ICompanyRepository companyRepository)
    {
        this.certificateRepository = certificateRepository ?? throw new ArgumentNullException(nameof(certificateRepository));
        this.certificateEncryptionService = certificateEncryptionService ?? throw new ArgumentNullException(nameof(certificateEncryptionService));
        this.generateAuthChallengeAction = generateAuthChallengeAction ?? throw new ArgumentNullException(nameof(generateAuthChallengeAction));
        this.ksefClient = ksefClient ?? throw new ArgumentNullException(nameof(ksefClient));
        this.signatureService = signatureService ?? throw new ArgumentNullException(nameof(signatureService));
        this.companyRepository = companyRepository ?? throw new ArgumentNullException(nameof(companyRepository));
    }

    /// <summary>
    /// The PIN is used twice: once to decrypt the stored blob, and again as the password for
    /// opening the decrypted bytes as a certificate with its private key. A missing default
    /// certificate, a missing blob or an unknown company each throws InvalidOperationException
    /// before anything is submitted to KSeF.
    /// </summary>
    public async Task<KsefAccessTokenResult> AuthenticateAsync(string userId, int companyId, string pin, CancellationToken cancellationToken = default)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(userId);
        ArgumentException.ThrowIfNullOrWhiteSpace(pin);

        var certificate = await certificateRepository.GetDefaultByApplicationUserIdAsync(userId);
        if (certificate is null)
        {
            throw new InvalidOperationException("No default KSeF certificate configured for the user.");
        }

        if (certificate.EncryptedCertificateBlob is null)
        {
            throw new InvalidOperationException("The default certificate does not contain encrypted data.");
        }

        var company = await companyRepository.GetByIdAsync(companyId) ?? throw new InvalidOperationException("Company not found.");
        
        var authChallengeResult = await generateAuthChallengeAction.ExecuteAsync(company.VatIdNumber);

        // Decryption runs after the challenge is generated, so a wrong PIN fails only after the
        // challenge request has already been made.
        var certificateBytes = await certificateEncryptionService.DecryptCertificateAsync(certificate.EncryptedCertificateBlob, pin);

        // Because of "using var", the certificate is disposed when the method returns, which is
        // after the whole submission and token exchange have finished.
        using var certificateForSigning = new X509Certificate2(
            certificateBytes,
            pin,
            X509KeyStorageFlags.Exportable);

        var signedXml = signatureService.Sign(authChallengeResult.UnsignedXml, certificateForSigning);

        return await AuthenticateSignedAsync(signedXml, cancellationToken);
    }

    /// <summary>
    /// Submits an already signed challenge, waits for its status and returns the issued tokens.
    /// </summary>
    public async Task<KsefAccessTokenResult> AuthenticateSignedAsync(string signedXml, CancellationToken cancellationToken = default)
    {
        var initResponse = await ksefClient.SubmitXadesAuthRequestAsync(signedXml, true, cancellationToken);

        // Both values are required later. The reference number identifies the request while
        // polling, and the token authorizes both the polling and the access-token exchange.
        if (initResponse.AuthenticationToken?.Token is null || string.IsNullOrEmpty(initResponse.ReferenceNumber))
        {
            throw new InvalidOperationException("Failed to initialize KSeF authentication session.");
        }

        var authStatusResponse = await WaitForAuthStatusAsync(initResponse.ReferenceNumber, initResponse.AuthenticationToken.Token, cancellationToken);

        // Only code 200 counts as success. A settled 400 or 500 ends up here, with the server's
        // description and details joined into the message. When the status has no text, the
        // message reads "Authentication failed. Unknown error. ".
        if (authStatusResponse is null || authStatusResponse.Status?.Code != 200)
        {
            throw new InvalidOperationException(
                $"Authentication failed. {authStatusResponse?.Status?.Description ?? "Unknown error."} {string.Join(" ", authStatusResponse?.Status?.Details ?? [])}");
        }

        var accessTokenResponse = await ksefClient.GetAccessTokenAsync(initResponse.AuthenticationToken.Token, cancellationToken);

        if (accessTokenResponse.AccessToken?.Token is null)
        {
            throw new InvalidOperationException("KSeF did not issue an access token.");
        }

        var accessTokenValidUntil = accessTokenResponse.AccessToken.ValidUntil;
        // An unset expiry is replaced with a window of 15 minutes from now, so callers always get
        // a concrete deadline.
        if (accessTokenValidUntil == default)
        {
            accessTokenValidUntil = DateTime.UtcNow.AddMinutes(15);
        }

        // SpecifyKind relabels the value without shifting the clock. For example, 10:00
        // Unspecified becomes 10:00 UTC, so the DateTimeOffset built below gets a zero offset
        // rather than the machine's local offset.
        accessTokenValidUntil = DateTime.SpecifyKind(accessTokenValidUntil, DateTimeKind.Utc);

        DateTimeOffset? refreshTokenValidUntil = null;
        // The refresh expiry stays null when there is no refresh token or its expiry is unset. A
        // refresh token can therefore be returned with a null RefreshTokenValidUntil.
        if (accessTokenResponse.RefreshToken is { } refreshTokenInfo && refreshTokenInfo.ValidUntil != default)
        {
            var refreshValidUntil = DateTime.SpecifyKind(refreshTokenInfo.ValidUntil, DateTimeKind.Utc);
            refreshTokenValidUntil = new DateTimeOffset(refreshValidUntil);
        }

        return new KsefAccessTokenResult
        {
            AccessToken = accessTokenResponse.AccessToken.Token,
            RefreshToken = accessTokenResponse.RefreshToken?.Token,
            AccessTokenValidUntil = new DateTimeOffset(accessTokenValidUntil),
            RefreshTokenValidUntil = refreshTokenValidUntil
        };
    }

    /// <summary>
    /// Polls every two seconds for up to two minutes until the status code is 200, 400 or 500. Any
    /// other code, or a null status, keeps the loop going. The time limit is checked before each
    /// poll, so the last poll can start just under two minutes. Cancellation surfaces as an
    /// exception from the client call or the delay.
    /// </summary>
    private async Task<AuthStatus> WaitForAuthStatusAsync(string referenceNumber, string authToken, CancellationToken cancellationToken)
    {
        var timeout = TimeSpan.FromMinutes(2);
        var pollInterval = TimeSpan.FromSeconds(2);
        var start = DateTimeOffset.UtcNow;

        while (DateTimeOffset.UtcNow - start < timeout)
        {
            var status = await ksefClient.GetAuthStatusAsync(referenceNumber, authToken, cancellationToken);

            if (status?.Status?.Code is 200 or 400 or 500)
            {
                return status;
            }

            await Task.Delay(pollInterval, cancellationToken);
        }

        // Reached only when no settled status arrived within the window, so callers get a
        // TimeoutException instead of the InvalidOperationException that a failed status produces.
        throw new TimeoutException("Timed out while waiting for KSeF authentication status.");
    }
}

/// <summary>
/// Result handed back to callers. AccessToken defaults to empty, but AuthenticateSignedAsync only
/// builds this object after checking that the access token is not null.
/// </summary>
public class KsefAccessTokenResult
{
    public string AccessToken { get; init; } = string.Empty;
    public string? RefreshToken { get; init; }
    public DateTimeOffset AccessTokenValidUntil { get; init; }
    public DateTimeOffset? RefreshTokenValidUntil { get; init; }
}
