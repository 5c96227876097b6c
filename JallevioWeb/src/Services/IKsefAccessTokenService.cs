/*
 * Contract for obtaining KSeF access tokens, either by authenticating a user for a company with a
 * PIN or from a challenge already signed by the caller; both return the same result type.
 */
using KSeF.Client.Api.Services;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Authorization.Tokens;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;

namespace Jallevio.Web.Services;

public interface IKsefAccessTokenService
{
    Task<KsefAccessTokenResult> AuthenticateAsync(
        string userId,
        int companyId,
        string pin,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Signs in with a challenge that the caller has already signed.
    /// </summary>
    Task<KsefAccessTokenResult> AuthenticateSignedAsync(string signedXml, CancellationToken cancellationToken = default);
}
