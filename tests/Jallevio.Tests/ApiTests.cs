/*
 * Drives the public REST API end to end against one shared app, with two companies set up once by
 * ApiFixture so that invoices can go from one to the other. Every request carries the API key and
 * user id headers, and the PIN header where KSeF must be reached with the imported certificate.
 * Body unwraps the ApiResponse envelope and Error reduces a failure to its error code, each
 * asserting the status first. Imports answer with a job id, which FinishedJobAsync polls until the
 * job reports a finish time. Invoice numbers are random, so tests that share the fixture don't
 * collide on the duplicate check.
 */
using System.Net;
using System.Net.Http.Json;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Infra.Domain.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Web.Api.Contracts;
using Jallevio.Web.Api.Jobs;
using Jallevio.Web.Services;
using KSeF.Client.Core.Models.Invoices;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

/// <summary>Two companies, each with an owner, an API key and a default KSeF certificate (PIN 1234).</summary>
public sealed class ApiFixture : IAsyncLifetime
{
    /// <summary>
    /// The same PIN protects the imported certificate and is sent as X-KSeF-PIN when a client is
    /// made with pin set.
    /// </summary>
    public const string Pin = "1234";
    public WebAppFactory Factory { get; } = new();
    public Party A { get; private set; } = null!;
    public Party B { get; private set; } = null!;

    /// <summary>
    /// Key is the value sent as X-Api-Key; KeyId is the id RevokeApiKeyAction takes.
    /// </summary>
    public sealed record Party(int CompanyId, string Nip, ApplicationUser User, string Key, int KeyId);

    public async Task InitializeAsync()
    {
        A = await NewPartyAsync();
        B = await NewPartyAsync();
    }

    public Task DisposeAsync() => Factory.DisposeAsync().AsTask();

    /// <summary>
    /// Public so a test can make a throwaway party, for example one whose key it revokes without
    /// touching A or B.
    /// </summary>
    public async Task<Party> NewPartyAsync()
    {
        var (user, company) = await Factory.CreateOwnerAsync();
        // The actions are resolved from this scope, which is disposed when the method returns.
        await using var scope = Factory.Services.CreateAsyncScope();
        T Get<T>() where T : notnull => scope.ServiceProvider.GetRequiredService<T>();
        var key = await Get<GenerateApiKeyAction>().ExecuteAsync(company.Id, user.Id, "ERP");
        // The self-signed certificate names the company's NIP in its subject as TINPL-NIP; it is
        // exported as PFX with the password pfx and imported under Pin.
        using var cert = WebAppFactory.Certificate($"CN=Tester, SERIALNUMBER=TINPL-{company.VatIdNumber}, C=PL");
        await Get<ImportKsefCertificateAction>().ExecuteAsync(user.Id, "cert", cert.Export(X509ContentType.Pfx, "pfx"), "pfx", Pin, null, true, user.Id);
        return new Party(company.Id, company.VatIdNumber, user, key.ApiKey, key.ApiKeyId);
    }
}

public class ApiTests(ApiFixture fx) : IClassFixture<ApiFixture>
{
    /// <summary>
    /// userId and key override the party's own values, so a test can send a valid key with a
    /// stranger's id, or a wrong key.
    /// </summary>
    private HttpClient Client(ApiFixture.Party p, string? userId = null, string? key = null, bool pin = false)
    {
        var client = fx.Factory.CreateClient();
        client.DefaultRequestHeaders.Add("X-Api-Key", key ?? p.Key);
        client.DefaultRequestHeaders.Add("X-User-Id", userId ?? p.User.Id);
        if (pin) client.DefaultRequestHeaders.Add("X-KSeF-PIN", ApiFixture.Pin);
        return client;
    }

    /// <summary>
    /// Literal text replacement of the sample's seller and buyer tax numbers and its invoice
    /// number, so it depends on each appearing in the sample only where it is meant to change.
    /// </summary>
    private static string Invoice(string seller, string buyer, string number) =>
        WebAppFactory.Sample().Replace("5252447513", seller).Replace("6772345191", buyer).Replace("FV/2026/02/001", number);

    /// <summary>The envelope, read without regard to property case; its data is returned.</summary>
    private static async Task<JsonElement> FinishedJobAsync(HttpClient client, string jobId)
    {
        JsonElement job = default;
        // Up to 100 polls 100 ms apart, about ten seconds; an unfinished job is still returned,
        // and the caller's status assertion then fails.
        for (var i = 0; i < 100; i++)
        {
            job = await Body(await client.GetAsync("/api/v1/jobs/" + jobId), HttpStatusCode.OK);
            // GetProperty is case-sensitive and throws when the property is missing, so the job's
            // data must use the name finishedAtUtc.
            if (job.GetProperty("finishedAtUtc").ValueKind != JsonValueKind.Null) break;
            await Task.Delay(100);
        }
        return job;
    }

    private static async Task<JsonElement> Body(HttpResponseMessage response, HttpStatusCode expected)
    {
        var text = await response.Content.ReadAsStringAsync();
        // Assert.True with a message puts the actual status and the whole body into the failure
        // output.
        Assert.True(expected == response.StatusCode, $"{(int)response.StatusCode}: {text}");
        return JsonSerializer.Deserialize<ApiResponse<JsonElement>>(text, JsonSerializerOptions.Web)!.Data;
    }

    private static async Task<string> Error(HttpResponseMessage response, HttpStatusCode expected)
    {
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(expected == response.StatusCode, $"{(int)response.StatusCode}: {text}");
        // The envelope must hold an error; Error! gives a NullReferenceException when it doesn't.
        return JsonSerializer.Deserialize<ApiResponse<object>>(text, JsonSerializerOptions.Web)!.Error!.Code;
    }

    /// <summary>
    /// For example FV/ followed by the first 10 hex digits of a new GUID.
    /// </summary>
    private static string Number() => "FV/" + Guid.NewGuid().ToString("N")[..10];

    [Fact]
    public async Task Headers_key_and_membership_are_checked()
    {
        var a = fx.A;
        var bare = fx.Factory.CreateClient();
        var missingKey = await bare.GetAsync("/api/v1/invoices/in");
        // With no headers at all the answer is 400; adding the key alone still gives the same
        // code, so the user id header is required too.
        Assert.Equal("AUTH_HEADER_MISSING", await Error(missingKey, HttpStatusCode.BadRequest));
        bare.DefaultRequestHeaders.Add("X-Api-Key", a.Key);
        Assert.Equal("AUTH_HEADER_MISSING", await Error(await bare.GetAsync("/api/v1/invoices/in"), HttpStatusCode.BadRequest));

        // The key cut to its first 12 characters plus 0000 no longer matches, which gives 401.
        Assert.Equal("AUTH_INVALID_API_KEY", await Error(await Client(a, key: a.Key[..12] + "0000").GetAsync("/api/v1/invoices/in"), HttpStatusCode.Unauthorized));
        var stranger = await fx.Factory.CreateUserAsync();
        // A valid key with the id of a user outside the company gives 403, with the same error
        // code as a bad key.
        Assert.Equal("AUTH_INVALID_API_KEY", await Error(await Client(a, stranger.Id).GetAsync("/api/v1/invoices/in"), HttpStatusCode.Forbidden));

        var revoked = await fx.NewPartyAsync();
        await using (var scope = fx.Factory.Services.CreateAsyncScope())
            await scope.ServiceProvider.GetRequiredService<RevokeApiKeyAction>().ExecuteAsync(revoked.KeyId);
        Assert.Equal("AUTH_INVALID_API_KEY", await Error(await Client(revoked).GetAsync("/api/v1/invoices/in"), HttpStatusCode.Unauthorized));
    }

    [Fact]
    public async Task Validate_create_duplicate_send_to_ksef_then_ksefid_upo_and_pdf()
    {
        var a = Client(fx.A, pin: true);
        var number = Number();
        // A fresh buyer NIP keeps this invoice out of any other company's imports.
        var xml = Invoice(fx.A.Nip, WebAppFactory.NewNip(), number);

        var validation = await Body(await a.PostAsJsonAsync("/api/v1/invoices/validate", new { direction = "out", xml }), HttpStatusCode.OK);
        Assert.True(validation.GetProperty("isValid").GetBoolean(), validation.ToString());

        var created = await Body(await a.PostAsJsonAsync("/api/v1/invoices/out", new { xml }), HttpStatusCode.OK);
        Assert.Equal(number, created.GetProperty("invoiceNumber").GetString());
        // The number was already stored by the POST to /out, so send/local with the same XML gives
        // 409; the next line shows a new number is accepted.
        var duplicate = await a.PostAsJsonAsync("/api/v1/invoices/out/send/local", new { xml });
        Assert.Equal("DUPLICATE_INVOICE_NUMBER", await Error(duplicate, HttpStatusCode.Conflict));
        await Body(await a.PostAsJsonAsync("/api/v1/invoices/out/send/local", new { xml = Invoice(fx.A.Nip, WebAppFactory.NewNip(), Number()) }), HttpStatusCode.OK);

        var sent = await Body(await a.PostAsJsonAsync("/api/v1/invoices/out/send/ksef", new { invoiceNumber = number }), HttpStatusCode.OK);
        var ksefNumber = sent.GetProperty("ksefReferenceNumber").GetString();
        // The KSeF number starts with the seller's NIP and a hyphen.
        Assert.StartsWith(fx.A.Nip + "-", ksefNumber);

        var query = "?invoiceNumber=" + Uri.EscapeDataString(number);
        var ksefId = await Body(await a.GetAsync("/api/v1/invoices/ksefid" + query), HttpStatusCode.OK);
        Assert.Equal(ksefNumber, ksefId.GetProperty("ksefReferenceNumber").GetString());
        var upo = await Body(await a.GetAsync("/api/v1/invoices/upo?ksefId=" + ksefNumber), HttpStatusCode.OK);
        Assert.Contains(ksefNumber!, upo.GetProperty("upoXml").GetString());
        Assert.Equal("NOT_FOUND", await Error(await a.GetAsync("/api/v1/invoices/ksefid?invoiceNumber=none"), HttpStatusCode.NotFound));

        var pdf = await a.GetAsync("/api/v1/invoices/pdf/out" + query);
        Assert.Equal(HttpStatusCode.OK, pdf.StatusCode);
        Assert.Equal("application/pdf", pdf.Content.Headers.ContentType?.MediaType);
    }

    [Fact]
    public async Task Import_runs_as_a_job_then_list_hands_over_once_and_pdf()
    {
        var number = Number();
        var a = Client(fx.A, pin: true);
        // A sends an invoice with B as buyer, so B's import has something to fetch.
        await Body(await a.PostAsJsonAsync("/api/v1/invoices/out", new { xml = Invoice(fx.A.Nip, fx.B.Nip, number) }), HttpStatusCode.OK);
        await Body(await a.PostAsJsonAsync("/api/v1/invoices/out/send/ksef", new { invoiceNumber = number }), HttpStatusCode.OK);

        var b = Client(fx.B, pin: true);
        var import = new { groups = new[] { "subject2" }, overrideStartDates = new { subject2 = DateTime.UtcNow.AddDays(-1) } };
        var started = await Body(await b.PostAsJsonAsync("/api/v1/invoices/in/import", import), HttpStatusCode.Accepted);
        var jobId = started.GetProperty("jobId").GetString()!;

        var job = await FinishedJobAsync(b, jobId);
        // B is the buyer of this invoice alone, so exactly one invoice is expected to be
        // processed.
        Assert.True(job.GetProperty("status").GetInt32() == (int)ApiJobStatus.Succeeded && job.GetProperty("processedCount").GetInt32() == 1, job.ToString());
        // The job belongs to B; A asking for it gets 404, not 403.
        Assert.Equal("NOT_FOUND", await Error(await a.GetAsync("/api/v1/jobs/" + jobId), HttpStatusCode.NotFound));

        var again = await b.PostAsJsonAsync("/api/v1/invoices/in/import", import);
        // A second import straight after the first gives 429.
        Assert.Equal("KSEF_IMPORT_TOO_SOON", await Error(again, (HttpStatusCode)429));

        // A job runs to its end after the request that started it has ended.
        await using (var scope = fx.Factory.Services.CreateAsyncScope())
        {
            var auth = await scope.ServiceProvider.GetRequiredService<IKsefAccessTokenService>().AuthenticateAsync(fx.A.User.Id, fx.A.CompanyId, ApiFixture.Pin);
            using var request = new CancellationTokenSource();
            var laterJobId = await fx.Factory.Services.GetRequiredService<IImportJobService>().StartImportAsync(
                fx.A.CompanyId, fx.A.User.Id, auth.AccessToken, null!, [InvoiceSubjectType.Subject2], request.Token);
            // Cancelling the token right after StartImportAsync returns plays the part of the
            // request ending; the job must still succeed.
            request.Cancel();
            var laterJob = await FinishedJobAsync(a, laterJobId.ToString());
            Assert.True(laterJob.GetProperty("status").GetInt32() == (int)ApiJobStatus.Succeeded, laterJob.ToString());
        }

        var list = (await Body(await b.GetAsync("/api/v1/invoices/in?group=subject2"), HttpStatusCode.OK)).GetProperty("invoices");
        // B's subject2 list holds just the one imported invoice, with the number A sent, while the
        // local list is empty.
        var invoice = Assert.Single(list.EnumerateArray());
        Assert.Equal(number, invoice.GetProperty("invoiceNumber").GetString());
        var local = (await Body(await b.GetAsync("/api/v1/invoices/in/local"), HttpStatusCode.OK)).GetProperty("invoices");
        Assert.Empty(local.EnumerateArray());

        // The list gives the invoice's id as a 64-bit number, which the PDF endpoint takes as id.
        var pdf = await b.GetAsync("/api/v1/invoices/pdf/in?id=" + invoice.GetProperty("id").GetInt64());
        Assert.Equal(HttpStatusCode.OK, pdf.StatusCode);
        Assert.Equal("application/pdf", pdf.Content.Headers.ContentType?.MediaType);
    }

    [Fact]
    public async Task Migration_apply_answers_ok()
    {
        // The POST has no body and must answer 200.
        var response = await fx.Factory.CreateClient().PostAsync("/api/Migration/apply", null);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
    }
}
