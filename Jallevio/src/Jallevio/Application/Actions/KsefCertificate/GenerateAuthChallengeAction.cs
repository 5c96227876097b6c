using System.Xml.Linq;
using KSeF.Client.Core.Interfaces.Clients;

namespace Jallevio.Application.Actions.KsefCertificate;

/// <summary>
/// Action do pobrania wyzwania KSeF i zbudowania niepodpisanego żądania uwierzytelnienia dla NIP
/// </summary>
public class GenerateAuthChallengeAction
{
    private readonly IKSeFClient ksefClient;

    public GenerateAuthChallengeAction(IKSeFClient ksefClient)
    {
        this.ksefClient = ksefClient;
    }

    /// <summary>
    /// The request names the challenge and the context NIP; a leading country prefix such as "PL"
    /// is dropped from the NIP.
    /// </summary>
    public async Task<AuthChallengeResult> ExecuteAsync(string nip, CancellationToken cancellationToken = default)
    {
        var challenge = await this.ksefClient.GetAuthChallengeAsync(cancellationToken);
        var contextNip = new string(nip.SkipWhile(c => !char.IsAsciiDigit(c)).ToArray());

        var request = new XDocument(
            new XElement("AuthTokenRequest",
                new XElement("Challenge", challenge.Challenge),
                new XElement("ContextIdentifier", new XElement("Nip", contextNip))));

        return new AuthChallengeResult { UnsignedXml = request.ToString(SaveOptions.DisableFormatting) };
    }
}
