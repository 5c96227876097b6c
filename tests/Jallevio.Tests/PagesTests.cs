/*
 * Opens pages over HTTP as a signed-in owner and checks the rendered HTML, plus a few page-wide
 * rules: the production guard on /TestSetup, the interactive render markers of the certificate
 * details page, switching to Polish through the culture endpoint, the Polish resource texts, and
 * the login redirect for anonymous requests. One WebAppFactory is shared by every test in the
 * class, so each test creates its own user and company rather than relying on rows another test
 * made.
 */
using System.Collections;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Domain.KsefCertificate;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

/// <summary>
/// Every routable page that no job test opens (those are in CompanyJobsTests and InvoiceEditorJobsTests) opens
/// for a signed-in user, with the layout, menu and company picker.
/// </summary>
public class PagesTests(WebAppFactory factory) : IClassFixture<WebAppFactory>
{
    /// <summary>
    /// Pages with an id in their route need a real certificate row, so this stores one through the
    /// application action and returns the id it was given.
    /// </summary>
    private async Task<int> CreateCertificateAsync(string userId)
    {
        // The action is resolved from its own scope, which is disposed once the row is saved.
        await using var scope = factory.Services.CreateAsyncScope();
        return (await scope.ServiceProvider.GetRequiredService<CreateKsefCertificateAction>().ExecuteAsync(new KsefCertificate
        {
            ApplicationUserId = userId, CertificateName = "Test", CertificateType = "Authentication",
            CertificateStatus = "Active", CreatedAt = DateTime.UtcNow, CreatedBy = userId
        })).Id;
    }

    [Fact]
    public async Task EveryPageOpensForSignedInUser()
    {
        var (user, company) = await factory.CreateOwnerAsync();
        var certificateId = await CreateCertificateAsync(user.Id);
        var client = await factory.SignInAsync(user);

        // Routes with ids use the company and certificate created above, so they point at existing
        // rows of this user.
        string[] pages =
        [
            "/", "/invoice/out", "/invoice/in", "/invoice/held", $"/company/users/update/{company.Id}",
            "/account/ksef-permissions/", "/account/ksef-certificates", "/account/ksef-certificates/import",
            "/account/ksef-certificates/request", $"/account/ksef-certificates/finalize/{certificateId}",
            $"/account/ksef-certificates/details/{certificateId}", $"/account/ksef-certificates/change-pin/{certificateId}",
            "/account/ksef-certificates/ksef-limits", "/account/ksef-session", "/invoice/out/new", "/invoice/in/deleted",
            "/invoice/out/deleted", "/TestSetup", "/companyhome", "/documentation"
        ];
        foreach (var page in pages)
        {
            var response = await client.GetAsync(page);
            // The message carries the status code and any Location header, so a redirect to login
            // or an error page shows where it went.
            Assert.True(response.StatusCode == HttpStatusCode.OK, $"{page}: {(int)response.StatusCode} {response.Headers.Location}");
            var html = await response.Content.ReadAsStringAsync();
            // "navbar" shows the layout was rendered, and the company name shows the picker listed
            // the owner's company.
            Assert.Contains("navbar", html);
            Assert.Contains(company.CompanyName, html);
        }
    }

    /// <summary>A deployed program neither migrates nor makes the known test account from /TestSetup.</summary>
    [Fact]
    public async Task TestSetupDoesNothingInProduction()
    {
        // The derived factory runs the same program under the Production environment and is
        // disposed at the end of the test.
        using var production = factory.WithWebHostBuilder(b => b.UseEnvironment("Production"));
        // No sign-in is needed, because only the page text is checked.
        var html = await production.CreateClient().GetStringAsync("/TestSetup");
        Assert.Contains("Test setup is not available in this environment.", html);
    }

    /// <summary>Its Change PIN button only works when the page runs on the server circuit, inside the page's own marker.</summary>
    [Fact]
    public async Task CertificateDetailsPageIsInteractive()
    {
        var (user, _) = await factory.CreateOwnerAsync();
        var client = await factory.SignInAsync(user);

        var html = await client.GetStringAsync($"/account/ksef-certificates/details/{await CreateCertificateAsync(user.Id)}");

        // The back-arrow icon marks the page's own content. The nearest server-mode Blazor start
        // marker before it is the component that wraps it.
        var content = html.IndexOf("bi-arrow-left");
        var start = html.LastIndexOf("<!--Blazor:{\"type\":\"server\"", content);
        // The prerenderId pairs the start marker with its closing marker.
        var prerenderId = Regex.Match(html[start..], "\"prerenderId\":\"([^\"]+)\"").Groups[1].Value;
        // The closing marker must come after the content, so the content lies inside the
        // server-rendered region and not just after it.
        Assert.True(html.IndexOf($"<!--Blazor:{{\"prerenderId\":\"{prerenderId}\"}}-->", start) > content);
    }

    [Fact]
    public async Task PolishCulturePicked_PageShowsPolishTexts()
    {
        var (user, _) = await factory.CreateOwnerAsync();
        var client = await factory.SignInAsync(user);
        Assert.Contains("<h3>Invoices out</h3>", await client.GetStringAsync("/invoice/out"));

        // The response is not followed, but the client keeps the culture cookie it sets, so the
        // next request renders in Polish.
        await client.GetAsync("/api/Culture/Set?culture=pl-PL&redirectUri=%2F");

        // Decoding turns HTML entities back into Polish letters before the text is compared.
        Assert.Contains("<h3>Faktury sprzedażowe</h3>", WebUtility.HtmlDecode(await client.GetStringAsync("/invoice/out")));
    }

    /// <summary>A Polish value whose placeholders differ shows the wrong figure, or throws, when a page formats it.</summary>
    [Fact]
    public void EveryTextHasAPolishValueWithTheSamePlaceholders()
    {
        // With tryParents false the set holds only the entries defined for that culture, so a key
        // missing in Polish is not filled in from the neutral texts.
        static Dictionary<string, string> Texts(string culture) => JallevioResource.ResourceManager
            .GetResourceSet(CultureInfo.GetCultureInfo(culture), true, false)!.Cast<DictionaryEntry>()
            .ToDictionary(e => (string)e.Key, e => (string)e.Value!);
        // Matches placeholders such as {0} or {1:N2}, sorted so that a change of word order is
        // allowed. For example, "{1} of {0:N2}" gives "{0:N2} {1}".
        static string Placeholders(string text) => string.Join(" ", Regex.Matches(text, @"\{\d+[^}]*\}").Select(m => m.Value).Order());
        var polish = Texts("pl");

        foreach (var (key, neutral) in Texts(""))
        {
            // A value of only whitespace counts as missing.
            Assert.True(polish.TryGetValue(key, out var value) && value.Trim().Length > 0, $"{key} has no Polish value");
            Assert.True(Placeholders(neutral) == Placeholders(value), $"{key}: '{value}' for '{neutral}'");
        }
    }

    [Fact]
    public async Task PagesNeedSignedInUser()
    {
        // This client has no sign-in cookie and follows no redirects, so the 302 itself is
        // checked.
        var response = await factory.CreateClient(new() { AllowAutoRedirect = false }).GetAsync("/account/companies");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // Only the path prefix is checked; any query after it is ignored.
        Assert.StartsWith("/Account/Login", response.Headers.Location!.PathAndQuery);
    }
}
