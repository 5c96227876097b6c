/*
 * Checks that SmtpEmailConnector, given Smtp:PickupDirectory, writes each message as an .eml file
 * there, and provides ReadEmlBody, which CompanyJobsTests also uses to read mailed invitations.
 * Each test gets its own temporary directory, removed on Dispose.
 */
using Jallevio.Infrastructure.Email.Services;
using Microsoft.Extensions.Configuration;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace Jallevio.Tests;

/// <summary>
/// xUnit creates a new instance for each test, so every test gets its own pickup directory.
/// </summary>
public class EmailTests : IDisposable
{
    private readonly string pickupDirectory = Path.Combine(Path.GetTempPath(), "jallevio-mail-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        // The directory may not exist if the test failed before anything was written.
        if (Directory.Exists(pickupDirectory)) Directory.Delete(pickupDirectory, true);
    }

    /// <summary>
    /// The decoded body of an .eml written to a pickup directory (base64 or quoted-printable).
    /// </summary>
    internal static string ReadEmlBody(string path)
    {
        var text = File.ReadAllText(path);
        // Headers end at the first blank line; the body follows it.
        var split = text.IndexOf("\r\n\r\n");
        var headers = text[..split];
        var body = text[(split + 4)..];
        // The whole body is decoded from base64 and read as UTF-8; Convert.FromBase64String skips
        // the line breaks between encoded lines.
        if (headers.Contains("Content-Transfer-Encoding: base64")) return Encoding.UTF8.GetString(Convert.FromBase64String(body));
        // Any other transfer encoding is returned as it stands.
        if (!headers.Contains("Content-Transfer-Encoding: quoted-printable")) return body;
        // Soft line breaks are removed first, then each =XX with uppercase hex becomes one char
        // holding that byte value.
        body = Regex.Replace(body.Replace("=\r\n", ""), "=([0-9A-F]{2})", m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString());
        // Each char now holds one byte, so Latin1 turns them back into those bytes, which are read
        // as UTF-8: =C5=BC gives bytes C5 BC, the letter ż.
        return Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(body));
    }

    [Fact]
    public async Task Connector_WithPickupDirectory_CreatesTheFolderAndWritesAnEml()
    {
        // A non-ASCII body cannot go out as plain 7-bit text, so ReadEmlBody has to take one of
        // its decoding paths.
        var message = new MailMessage("noreply@jallevio.test", "user@jallevio.test", "Hello", "Zażółć gęślą jaźń");

        var configuration = new ConfigurationBuilder().AddInMemoryCollection([new("Smtp:PickupDirectory", pickupDirectory)]).Build();

        // The pickup directory does not exist before this call.
        await new SmtpEmailConnector(configuration).SendEmailAsync(message);

        Assert.Equal("Zażółć gęślą jaźń", ReadEmlBody(Assert.Single(Directory.GetFiles(pickupDirectory, "*.eml"))));
    }
}
