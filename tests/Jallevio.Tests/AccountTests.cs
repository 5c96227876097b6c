/*
 * Drives the identity pages over HTTP with automatic redirects off, so each test can assert the
 * status and Location of every response. Forms are posted by first fetching the page and copying
 * its antiforgery token and handler name into the fields. Mail is checked by reading the .eml
 * files collected in the factory's mail directory, picked out by the address each test registers.
 * All tests share one WebAppFactory through the class fixture, so each one makes a new address or
 * user to stay apart from the others.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Jallevio.Tests;

/// <summary>The account flow through the real identity pages: register, confirm, log in, log out, reset the password.</summary>
public class AccountTests(WebAppFactory factory) : IClassFixture<WebAppFactory>
{
    /// <summary>
    /// Each client keeps its own cookies, so a session started in one test never reaches another.
    /// </summary>
    private HttpClient NewClient() => factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

    /// <summary>GETs the page, then posts its form back with the page's antiforgery token and form handler.</summary>
    private static async Task<HttpResponseMessage> PostFormAsync(HttpClient client, string url, Dictionary<string, string> fields)
    {
        var page = await client.GetStringAsync(url);
        // When the page has no such field the match fails and an empty string is posted, rather
        // than an exception being thrown here.
        fields["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" value=\"([^\"]+)\"").Groups[1].Value;
        fields["_handler"] = Regex.Match(page, "name=\"_handler\" value=\"([^\"]+)\"").Groups[1].Value;
        return await client.PostAsync(url, new FormUrlEncodedContent(fields));
    }

    private static Task<HttpResponseMessage> LoginAsync(HttpClient client, string email, string password, string url = "/Account/Login") =>
        PostFormAsync(client, url, new() { ["Input.Email"] = email, ["Input.Password"] = password });

    private static Task<HttpResponseMessage> RegisterAsync(HttpClient client, string email) =>
        PostFormAsync(client, "/Account/Register", new()
        {
            ["Input.Email"] = email, ["Input.ProfileName"] = "Jan Kowalski",
            ["Input.Password"] = "Test1234!", ["Input.ConfirmPassword"] = "Test1234!"
        });

    /// <summary>The decoded body of the only mail sent to the address.</summary>
    private string MailBodyTo(string email) =>
        EmailTests.ReadEmlBody(Assert.Single(Directory.GetFiles(factory.MailDirectory, "*.eml"), f => File.ReadAllText(f).Contains(email)));

    /// <summary>The path and query of the only link in the only mail sent to the address.</summary>
    private string LinkMailedTo(string email)
    {
        var href = Regex.Match(MailBodyTo(email), "href=\"([^\"]+)\"").Groups[1].Value;
        // The href is HTML-encoded in the mail, so &amp; in the query is decoded first. It must be
        // absolute for new Uri to accept it, and only the path and query are kept so that the
        // request goes to the test server.
        return new Uri(WebUtility.HtmlDecode(href)).PathAndQuery;
    }

    [Fact]
    public async Task Register_ConfirmByMailedLink_LogIn_LogOut()
    {
        var client = NewClient();
        var email = $"{Guid.NewGuid():N}@test.local";

        var registered = await RegisterAsync(client, email);
        Assert.Contains("check your e-mail to confirm", await registered.Content.ReadAsStringAsync());
        var confirmLink = LinkMailedTo(email);

        // Before confirmation the right password gives 200 with the page shown again, not a
        // redirect.
        var early = await LoginAsync(client, email, "Test1234!");
        Assert.Equal(HttpStatusCode.OK, early.StatusCode);
        Assert.Contains("confirm your e-mail before logging in", await early.Content.ReadAsStringAsync());

        Assert.Contains("Thank you for confirming", await client.GetStringAsync(confirmLink));

        var login = await LoginAsync(client, email, "Test1234!", "/Account/Login?ReturnUrl=%2Faccount%2Fcompanies");
        Assert.Equal(HttpStatusCode.Redirect, login.StatusCode);
        // Location may be relative, so it is resolved against the client's base address before its
        // path is compared.
        Assert.Equal("/account/companies", new Uri(client.BaseAddress!, login.Headers.Location!).AbsolutePath);
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/account/companies")).StatusCode);

        // An empty field set still gets the token and handler that PostFormAsync adds.
        var logout = await PostFormAsync(client, "/Account/Logout", []);
        Assert.Equal(HttpStatusCode.Redirect, logout.StatusCode);
        var after = await client.GetAsync("/account/companies");
        Assert.Equal(HttpStatusCode.Redirect, after.StatusCode);
        Assert.StartsWith("/Account/Login", after.Headers.Location!.PathAndQuery);
    }

    [Fact]
    public async Task Register_InPolish_MailsThePolishTemplateWithItsLetters()
    {
        var client = NewClient();
        var email = $"{Guid.NewGuid():N}@test.local";
        // This must come before registration so that the register request, and the mail it sends,
        // run under pl-PL.
        await client.GetAsync("api/Culture/Set?culture=pl-PL&redirectUri=%2F");

        await RegisterAsync(client, email);

        Assert.Contains("Potwierdź swój adres e-mail", MailBodyTo(email));
    }

    [Fact]
    public async Task Login_WithOutsideReturnUrl_GoesHome()
    {
        var user = await factory.CreateUserAsync();

        var login = await LoginAsync(NewClient(), user.Email!, "Test1234!", "/Account/Login?ReturnUrl=http%3A%2F%2Fevil.example%2F");

        Assert.Equal(HttpStatusCode.Redirect, login.StatusCode);
        // Resolving Location against the local host accepts a relative or an absolute redirect
        // home, while a redirect to the outside host stays outside and fails.
        Assert.Equal(new Uri("http://localhost/"), new Uri(new Uri("http://localhost/"), login.Headers.Location!));
    }

    [Fact]
    public async Task ForgotPassword_MailedResetLink_SetsNewPassword()
    {
        var user = await factory.CreateUserAsync();
        var client = NewClient();

        var sent = await PostFormAsync(client, "/Account/ForgotPassword", new() { ["Input.Email"] = user.Email! });
        Assert.Contains("check your e-mail to reset", await sent.Content.ReadAsStringAsync());

        var reset = await PostFormAsync(client, LinkMailedTo(user.Email!), new()
        {
            ["Input.Email"] = user.Email!, ["Input.Password"] = "New5678?", ["Input.ConfirmPassword"] = "New5678?"
        });
        Assert.Contains("Your password has been reset.", await reset.Content.ReadAsStringAsync());

        // The old password must now fail and the new one must redirect, as a successful login
        // does.
        Assert.Contains("invalid login attempt", await (await LoginAsync(client, user.Email!, "Test1234!")).Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.Redirect, (await LoginAsync(client, user.Email!, "New5678?")).StatusCode);
    }
}
