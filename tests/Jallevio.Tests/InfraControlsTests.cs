/*
 * Tests two pieces of Infra.Controls in isolation: the InternationalNIPValidation attribute
 * against length and prefix edge cases, and CultureController's Set endpoint on an in-memory test
 * server. The culture tests replace ILocaleService with a stub that records each save or throws on
 * request. Each test starts and disposes its own app, so recorded saves never carry over between
 * tests.
 */
using System.Net;
using Infra.Abstractions.Services;
using Infra.Controls.Controllers;
using Infra.Controls.Extensions;
using Infra.Controls.Validation.Attributes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

public class InternationalNipValidationTests
{
    [Theory]
    [InlineData(null, true)]             // optional: Required is a separate attribute
    [InlineData("", true)]
    [InlineData("DE12", true)]           // shortest accepted: 4 characters
    [InlineData("DE1", false)]
    [InlineData("AT123456789012", true)] // longest accepted: 14 characters
    [InlineData("AT1234567890123", false)]
    [InlineData("5260250274", false)]    // a bare Polish NIP lacks the country prefix
    [InlineData("P15260250274", false)]  // both prefix characters must be letters
    public void AcceptsCountryPrefixedIdentifiers(string? value, bool valid) =>
        Assert.Equal(valid, new InternationalNIPValidation().IsValid(value!));
}

/// <summary>The culture endpoint as the program maps it (MapInfraControlsControllers) on a test server.</summary>
public class CultureControllerTests
{
    /// <summary>
    /// Records each save as a (culture, userId) pair in call order; setting Fail makes every save
    /// throw instead.
    /// </summary>
    private sealed class LocaleService : ILocaleService
    {
        public List<(string Culture, string UserId)> Saved { get; } = new();
        public bool Fail { get; set; }
        public Task SetCurrentCulture(string culture, string userId)
        {
            if (Fail) throw new InvalidOperationException("store down");
            Saved.Add((culture, userId));
            return Task.CompletedTask;
        }
        public Task<string> GetSavedCulture() => Task.FromResult("");
    }

    /// <summary>
    /// Hosts the controller on TestServer instead of Kestrel. Its assembly is added as an
    /// application part so its controllers are discovered, and the stub is registered as a
    /// singleton so the test inspects the same instance the controller uses. The caller owns the
    /// returned app and must dispose it.
    /// </summary>
    private static async Task<(WebApplication App, HttpClient Client)> StartAsync(LocaleService locales)
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseTestServer();
        builder.Services.AddControllers().AddApplicationPart(typeof(CultureController).Assembly);
        builder.Services.AddSingleton<ILocaleService>(locales);
        var app = builder.Build();
        app.MapInfraControlsControllers();
        await app.StartAsync();
        return (app, app.GetTestClient());
    }

    [Fact]
    public async Task SetWritesCookieSavesForAnonymousAndRedirectsBack()
    {
        var locales = new LocaleService();
        var (app, client) = await StartAsync(locales);
        await using var _ = app;

        // The encoded redirectUri is /orders?id=5, so the target keeps its own query string.
        var response = await client.GetAsync("api/Culture/Set?culture=pl-PL&redirectUri=%2Forders%3Fid%3D5&userId=42");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.Equal("/orders?id=5", response.Headers.Location?.OriginalString);
        Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith(".AspNetCore.Culture=c%3Dpl-PL%7Cuic%3Dpl-PL"));
        Assert.Equal([("pl-PL", "0")], locales.Saved); // the userId query value is ignored
    }

    [Fact]
    public async Task BlankCultureOnlyRedirects()
    {
        var locales = new LocaleService();
        var (app, client) = await StartAsync(locales);
        await using var _ = app;

        // The culture is a single space, so whitespace counts as blank.
        var response = await client.GetAsync("api/Culture/Set?culture=%20&redirectUri=%2Fhome");

        Assert.Equal("/home", response.Headers.Location?.OriginalString);
        Assert.False(response.Headers.Contains("Set-Cookie"));
        Assert.Empty(locales.Saved);
    }

    [Fact]
    public async Task CookieIsWrittenWhenSavingFails()
    {
        var (app, client) = await StartAsync(new LocaleService { Fail = true });
        await using var _ = app;

        var response = await client.GetAsync("api/Culture/Set?culture=de-DE&redirectUri=%2F");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // The cookie and the redirect come back even though saving the preference threw.
        Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith(".AspNetCore.Culture=c%3Dde-DE"));
    }

    [Fact]
    public async Task RedirectToAnotherHostIsRefused()
    {
        var (app, client) = await StartAsync(new LocaleService());
        await using var _ = app;

        // The refusal surfaces as an exception thrown out of GetAsync, because this host has no
        // exception-handling middleware and the test server passes the exception to the caller.
        await Assert.ThrowsAsync<InvalidOperationException>(() =>
            client.GetAsync("api/Culture/Set?culture=pl-PL&redirectUri=https%3A%2F%2Fother.example%2F"));
    }
}
