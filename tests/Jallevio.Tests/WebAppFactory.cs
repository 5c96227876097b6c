/*
 * Hosts the real program against PostgreSQL, with outgoing mail dropped into a temporary folder,
 * and migrates the database once per process. Static lock and flag state is shared by every
 * factory instance, so parallel test classes don't migrate at the same time. The helpers build
 * test data through the program's own services: confirmed users, companies with random NIPs,
 * self-signed certificates, the sample invoice, and HTTP clients signed in through the real login
 * form.
 */
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Infra.Domain.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Domain.Company;
using Jallevio.Infrastructure.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Jallevio.Tests;

/// <summary>
/// The whole program as Program.cs wires it, on PostgreSQL (env JALLEVIO_TEST_DB or the local
/// jallevio_test database, migrated once per test run) with e-mails written to a temporary folder.
/// </summary>
public class WebAppFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// These are static, so every factory instance in the run shares them.
    /// </summary>
    private static readonly SemaphoreSlim MigrationLock = new(1, 1);
    private static bool migrated;

    /// <summary>
    /// Each factory instance gets its own mail folder.
    /// </summary>
    public string MailDirectory { get; } = Directory.CreateTempSubdirectory("jallevio-mail").FullName;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // JALLEVIO_TEST_DB overrides the local default connection.
        builder.UseSetting("ConnectionStrings:DefaultConnection", Environment.GetEnvironmentVariable("JALLEVIO_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=jallevio_test;Username=jallevio;Password=jallevio");
        builder.UseSetting("Smtp:PickupDirectory", MailDirectory);
    }

    protected override IHost CreateHost(IHostBuilder builder)
    {
        var host = base.CreateHost(builder);
        // A blocking wait is used because CreateHost is synchronous.
        MigrationLock.Wait();
        try
        {
            // The flag is checked under the lock, so only the first host migrates. If Migrate
            // throws, the flag stays false and the next host tries again.
            if (!migrated)
            {
                using var scope = host.Services.CreateScope();
                scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().Database.Migrate();
                migrated = true;
            }
        }
        finally { MigrationLock.Release(); }
        return host;
    }

    /// <summary>Creates a confirmed user with a unique e-mail.</summary>
    public async Task<ApplicationUser> CreateUserAsync(string password = "Test1234!")
    {
        await using var scope = Services.CreateAsyncScope();
        // The unique address keeps tests apart on the shared database.
        var email = $"{Guid.NewGuid():N}@test.local";
        var user = new ApplicationUser { UserName = email, Email = email, EmailConfirmed = true, ProfileName = "Tester" };
        var result = await scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>().CreateAsync(user, password);
        // The message joins Identity's error descriptions, such as a rejected password.
        Assert.True(result.Succeeded, string.Join("; ", result.Errors.Select(e => e.Description)));
        return user;
    }

    /// <summary>A confirmed user and a company they own, with a fresh valid NIP.</summary>
    public async Task<(ApplicationUser User, Company Company)> CreateOwnerAsync()
    {
        var user = await CreateUserAsync();
        // The company name is derived from the random NIP, so each test's company name is distinct
        // enough to find in a page.
        var nip = NewNip();
        await using var scope = Services.CreateAsyncScope();
        return (user, await scope.ServiceProvider.GetRequiredService<AddNewCompanyWithUserAsOwnerAction>()
            .ExecuteAsync(new Company { CompanyName = "Firma " + nip, VatIdNumber = nip }, user));
    }

    /// <summary>A random NIP with a valid check digit.</summary>
    public static string NewNip()
    {
        int[] w = [6, 5, 7, 2, 3, 4, 5, 6, 7];
        while (true)
        {
            // The first digit is 1–9 and the other eight are 0–9.
            var d = Enumerable.Range(0, 9).Select(i => i == 0 ? Random.Shared.Next(1, 10) : Random.Shared.Next(10)).ToArray();
            // This is the weighted sum mod 11. Digits 100000000 give 6, so the result is
            // "1000000006". Digits 123456789 give 230 % 11 = 10, which has no single check digit,
            // so the loop draws again.
            var check = d.Select((x, i) => x * w[i]).Sum() % 11;
            if (check < 10) return string.Concat(d) + check;
        }
    }

    /// <summary>A self-signed certificate with its key, e.g. "CN=X, SERIALNUMBER=PNOPL-pesel, C=PL".</summary>
    public static X509Certificate2 Certificate(string subject)
    {
        using var rsa = RSA.Create(2048);
        // Validity starts a day back, so the certificate is valid at once.
        return new CertificateRequest(subject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
    }

    /// <summary>The sample FA(3) invoice in Data/fa3_sample.xml.</summary>
    public static string Sample() => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "fa3_sample.xml"));

    /// <summary>A client without automatic redirects, signed in through the login page's form post.</summary>
    public async Task<HttpClient> SignInAsync(ApplicationUser user, string password = "Test1234!")
    {
        // Redirects stay off, so the login response's 302 can be asserted; the client keeps the
        // cookies it receives.
        var client = CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        var page = await client.GetStringAsync("/Account/Login");
        // The antiforgery token is taken from the login form, because the post needs it.
        var token = Regex.Match(page, "name=\"__RequestVerificationToken\" value=\"([^\"]+)\"").Groups[1].Value;
        var response = await client.PostAsync("/Account/Login", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["_handler"] = "login",
            ["__RequestVerificationToken"] = token,
            ["Input.Email"] = user.Email!,
            ["Input.Password"] = password
        }));
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // A cookie named after the Identity application scheme shows the sign-in succeeded, not
        // just that some redirect happened.
        Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.Contains(IdentityConstants.ApplicationScheme));
        return client;
    }
}
