using Infra.Domain.Account;
using Infra.Identity.Services;
using Jallevio.Infrastructure.Email.Services;
using Microsoft.Extensions.Configuration;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace Jallevio.Tests;

public class EmailTests : IDisposable
{
    private readonly string pickupDirectory = Path.Combine(Path.GetTempPath(), "jallevio-mail-" + Guid.NewGuid().ToString("N"));
    private readonly IConfiguration configuration;

    public EmailTests()
    {
        configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Smtp:FromEmail"] = "noreply@jallevio.test",
            ["Smtp:LogoUrl"] = "http://127.0.0.1/logo.png",
            ["Smtp:PickupDirectory"] = pickupDirectory
        }).Build();
    }

    public void Dispose()
    {
        if (Directory.Exists(pickupDirectory)) Directory.Delete(pickupDirectory, true);
    }

    /// <summary>
    /// The decoded body of an .eml written to a pickup directory (base64 or quoted-printable).
    /// </summary>
    internal static string ReadEmlBody(string path)
    {
        var text = File.ReadAllText(path);
        var split = text.IndexOf("\r\n\r\n");
        var headers = text[..split];
        var body = text[(split + 4)..];
        if (headers.Contains("Content-Transfer-Encoding: base64")) return Encoding.UTF8.GetString(Convert.FromBase64String(body));
        if (!headers.Contains("Content-Transfer-Encoding: quoted-printable")) return body;
        body = Regex.Replace(body.Replace("=\r\n", ""), "=([0-9A-F]{2})", m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString());
        return Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(body));
    }

    private string SingleMailBody() => ReadEmlBody(Assert.Single(Directory.GetFiles(pickupDirectory, "*.eml")));

    [Fact]
    public async Task Connector_WithPickupDirectory_CreatesTheFolderAndWritesAnEml()
    {
        var message = new MailMessage("noreply@jallevio.test", "user@jallevio.test", "Hello", "Zażółć gęślą jaźń");

        await new SmtpEmailConnector(configuration).SendEmailAsync(message);

        Assert.Equal("Zażółć gęślą jaźń", SingleMailBody());
    }

    [Fact]
    public async Task CompanyInvitation_HoldsCodePinAndAcceptLink()
    {
        var sender = new CompanyEmailSender(new SmtpEmailConnector(configuration), new JallevioEmailTemplateProvider(configuration), configuration);
        var acceptLink = "http://127.0.0.1:5080/company/users/accept?invitationCode=CODE123&invitationPIN=4321";

        await sender.SendCompanyInvitationAsync(new ApplicationUser { ProfileName = "Jan Kowalski" }, "invitee@jallevio.test", acceptLink, "ACME", "4321", "CODE123");

        var body = SingleMailBody();
        Assert.Contains("CODE123", body);
        Assert.Contains("4321", body);
        Assert.Contains($"href=\"{WebUtility.HtmlEncode(acceptLink)}\"", body);
        Assert.Contains("Jan Kowalski", body);
        Assert.Contains("http://127.0.0.1/logo.png", body);
        Assert.DoesNotContain("{", body);
    }

    [Fact]
    public async Task PasswordResetLink_WithoutTemplateFile_StillCarriesTheLink()
    {
        var sender = new IdentityEmailSender(new SmtpEmailConnector(configuration), new JallevioEmailTemplateProvider(configuration), configuration);
        var resetLink = "http://127.0.0.1:5080/Account/ResetPassword?code=abc";

        await sender.SendPasswordResetLinkAsync(new ApplicationUser(), "user@jallevio.test", resetLink);

        Assert.Contains($"href=\"{resetLink}\"", SingleMailBody());
    }
}
