namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// The KSeF sign-in request for a challenge, still to be signed.
/// </summary>
public class AuthChallengeResult
{
    public string UnsignedXml { get; set; } = string.Empty;
}
