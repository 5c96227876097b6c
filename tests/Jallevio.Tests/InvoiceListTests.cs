/*
 * Drives the invoice list jobs end to end through actions resolved from one DI scope of
 * WebAppFactory, with InMemoryKsefServer answering the KSeF calls. Helpers create an owner
 * company, sign in to KSeF with a self-signed certificate carrying the NIP, build outgoing
 * invoices from the shared sample XML and send or import them. Each test chains these steps and
 * then reads back statuses, KSeF numbers and list contents. The server's ProcessingDelay,
 * ClockOffset and ExportInvoiceLimit outlive a single test, so tests that change them set them
 * back in finally blocks. Incoming invoices can also be written straight to the repository, which
 * lets the hold, restore and delete tests run without KSeF.
 */
using System.IO.Compression;
using System.Net;
using System.Net.Http.Json;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Domain.Invoices;
using KSeF.Client.Clients;
using KSeF.Client.Core.Interfaces.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

/// <summary>
/// The invoice list pages and the jobs behind them (send to and import from the KSeF stand-in, refresh,
/// verify, export, hold, restore, delete) through the program's wiring.
/// </summary>
public class InvoiceListTests(WebAppFactory factory) : IClassFixture<WebAppFactory>, IAsyncLifetime
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so each test gets its own scope and
    /// its own scoped services, released in DisposeAsync.
    /// </summary>
    private readonly AsyncServiceScope scope = factory.Services.CreateAsyncScope();
    /// <summary>
    /// Every helper and test resolves through this one scope, so scoped services such as
    /// repositories are shared within a test. GetRequiredService throws if T is not registered.
    /// </summary>
    private T Get<T>() where T : notnull => scope.ServiceProvider.GetRequiredService<T>();
    private IInvoiceStateRepository States => Get<IInvoiceStateRepository>();
    /// <summary>
    /// Resolved again on each access. Tests that change its ProcessingDelay, ClockOffset or
    /// ExportInvoiceLimit reset them in finally, because later tests read the same settings.
    /// </summary>
    private InMemoryKsefServer Server => Get<InMemoryKsefServer>();
    public Task InitializeAsync() => Task.CompletedTask;
    public Task DisposeAsync() => scope.DisposeAsync().AsTask();

    /// <summary>
    /// Keeps only what the tests use: the company id for actions, its NIP for sign-in and invoice
    /// XML, and the owner's user id for the API headers.
    /// </summary>
    private sealed record Party(int Id, string Nip, string UserId);

    private async Task<Party> NewCompanyAsync()
    {
        var (user, company) = await factory.CreateOwnerAsync();
        return new Party(company.Id, company.VatIdNumber, user.Id);
    }

    /// <summary>KSeF sign-in as KsefAccessTokenService does it, with a self-signed certificate of the NIP.</summary>
    private async Task<string> SignInAsync(string nip)
    {
        // The subject carries the NIP in SERIALNUMBER with the VATPL- prefix. The certificate is
        // disposed at the end of the method, after the signed request has been built from it.
        using var certificate = WebAppFactory.Certificate($"CN=Firma {nip}, SERIALNUMBER=VATPL-{nip}, C=PL");
        var challenge = await Get<GenerateAuthChallengeAction>().ExecuteAsync(nip);
        // The challenge XML issued by the program's action is signed with the certificate and
        // posted straight to the server, skipping the token service.
        var init = await Server.SubmitXadesAuthRequestAsync(Get<ISignatureService>().Sign(challenge.UnsignedXml, certificate), true);
        // The authentication token from the init response is exchanged for the access token string
        // that the send, refresh and import helpers take. The null-forgiving operators mean a
        // missing token fails here with a NullReferenceException.
        return (await Server.GetAccessTokenAsync(init.AuthenticationToken!.Token)).AccessToken!.Token;
    }

    /// <summary>
    /// The default seller and buyer equal the values already in the sample, so omitting them leaves
    /// the sample's parties unchanged. Passing seller a.Nip and buyer b.Nip rewrites both wherever
    /// they appear in the XML.
    /// </summary>
    private Task<OutgoingInvoice> AddOutgoingAsync(int companyId, string status, string seller = "5252447513", string buyer = "6772345191")
    {
        // The number is "FV/" plus the first 10 hex characters of a new GUID, e.g. FV/3f2a9c1b0d.
        // The same number replaces the sample's FV/2026/02/001 in the XML, so the stored row and
        // its XML agree and invoices from different tests don't share a number.
        var number = "FV/" + Guid.NewGuid().ToString("N")[..10];
        return Get<AddOutgoingInvoiceAction>().ExecuteAsync(new OutgoingInvoice
        {
            CompanyId = companyId, InvoiceNumber = number, Status = status, ContractorVatId = buyer, GrossAmount = 1446m,
            IssueDate = DateTime.UtcNow.Date, SaleDate = DateTime.UtcNow.Date, CreatedAt = DateTime.UtcNow, UpdatedAt = DateTime.UtcNow,
            InvoiceXml = WebAppFactory.Sample()
                .Replace("5252447513", seller).Replace("6772345191", buyer).Replace("FV/2026/02/001", number)
        });
    }

    /// <summary>
    /// Sends every given invoice in one action call, using the access token from SignInAsync.
    /// </summary>
    private Task<SendInvoicesToKsefResult> SendAsync(string token, params OutgoingInvoice[] invoices) =>
        Get<SendInvoicesToKsefAction>().ExecuteAsync([.. invoices], token);

    /// <summary>
    /// With startDates, all three subject-type start dates are set to one day ago, so the import
    /// searches the last day. Without it, null is passed and the action must work from the
    /// company's stored import state, which the continuation test relies on.
    /// </summary>
    private Task<ImportIncomingResult> ImportAsync(int companyId, string token, bool startDates)
    {
        var from = DateTime.UtcNow.AddDays(-1);
        return Get<ImportIncomingInvoicesFromKsefAction>().ExecuteAsync(companyId, token,
            startDates ? new IncomingInvoiceImportStartDates { Subject2 = from, Subject3 = from, SubjectAuthorized = from } : null!);
    }

    private Task<List<IncomingInvoice>> IncomingAsync(int companyId) => Get<GetIncomingInvoicesByCompanyIdAction>().ExecuteAsync(companyId);

    /// <summary>
    /// Writes an incoming invoice straight to the repository as received from KSeF under the buyer
    /// role. It gets a random FZ/ number, a random reference and minimal XML, with no KSeF traffic
    /// at all.
    /// </summary>
    private Task<IncomingInvoice> AddIncomingAsync(int companyId) => Get<IIncomingInvoiceRepository>().AddAsync(new IncomingInvoice
    {
        CompanyId = companyId, InvoiceNumber = "FZ/" + Guid.NewGuid().ToString("N")[..8], KsefReferenceNumber = Guid.NewGuid().ToString("N"),
        SubjectRole = Get<ISubjectRoleRepository>().BuyerRole, Status = States.ReceivedFromKsefState, InvoiceXml = "<Faktura/>",
        IssueDate = DateTime.UtcNow.Date, SaleDate = DateTime.UtcNow.Date, CreatedAt = DateTime.UtcNow, UpdatedAt = DateTime.UtcNow
    });

    [Fact]
    public async Task A_sends_an_invoice_that_gets_a_KSeF_number_and_UPO_and_B_imports_it()
    {
        // Company a sells to company b, so an invoice sent by a is later found by b's import as a
        // buyer invoice.
        var (a, b) = (await NewCompanyAsync(), await NewCompanyAsync());
        var invoice = await AddOutgoingAsync(a.Id, States.ValidState, a.Nip, b.Nip);
        var token = await SignInAsync(a.Nip);
        // KSeF takes longer than the send's own polling, so the invoice stays pending until a refresh.
        Server.ProcessingDelay = TimeSpan.FromSeconds(8);
        // The finally block zeroes both server settings so that later tests see no delay and no
        // clock shift, even when an assertion here fails.
        try
        {
            var sent = await SendAsync(token, invoice);
            Assert.True(sent.Success, sent.ErrorMessage);
            // Right after the send the invoice is only pending, because the 8-second processing
            // outlasts the send's own polling.
            Assert.Equal(States.SentPendingState, (await Get<GetOutgoingInvoiceByIdAction>().ExecuteAsync(invoice.Id))!.Status);

            // Moving the server clock 9 seconds ahead, past the 8-second ProcessingDelay, is what
            // lets the refresh below find the invoice processed without waiting in real time.
            Server.ClockOffset = TimeSpan.FromSeconds(9);
            // Only the one pending invoice of company a is picked for refresh, and that same list
            // is handed to the refresh action.
            var pending = await Get<GetPendingInvoicesForRefreshAction>().ExecuteAsync(a.Id);
            Assert.Equal(invoice.Id, Assert.Single(pending).Id);
            Assert.True((await Get<RefreshInvoiceKsefStatusAction>().ExecuteAsync(pending, token)).Success);

            var stored = Assert.Single(await Get<GetOutgoingInvoicesByCompanyIdAction>().ExecuteAsync(a.Id));
            Assert.Equal(States.SentUpoState, stored.Status);
            // The assigned KSeF number begins with the seller's NIP and appears inside the UPO
            // text stored on the invoice.
            Assert.StartsWith(a.Nip, stored.KsefReferenceNumber);
            Assert.Contains(stored.KsefReferenceNumber!, stored.InvoiceUpo);
            Assert.Equal(1, (await Get<GetOutgoingInvoicesSummaryByCompanyIdAction>().ExecuteAsync(a.Id)).SentUpoCount);

            // b signs in with its own certificate and imports from one day back. That must process
            // exactly the one invoice a sent.
            var imported = await ImportAsync(b.Id, await SignInAsync(b.Nip), startDates: true);
            Assert.True(imported.Success && imported.ProcessedCount == 1, imported.ErrorMessage);
            var received = Assert.Single(await IncomingAsync(b.Id));
            // The imported copy keeps the KSeF number and invoice number, records seller a's NIP
            // as the contractor, and is filed under the buyer role.
            Assert.Equal((stored.KsefReferenceNumber, stored.InvoiceNumber, a.Nip, Get<ISubjectRoleRepository>().BuyerRole),
                (received.KsefReferenceNumber, received.InvoiceNumber, received.ContractorVatId, received.SubjectRole));
            Assert.Equal(1, (await Get<GetIncomingInvoicesSummaryByCompanyIdAction>().ExecuteAsync(b.Id)).BuyerCount);
        }
        finally
        {
            (Server.ProcessingDelay, Server.ClockOffset) = (TimeSpan.Zero, TimeSpan.Zero);
        }
    }

    [Fact]
    public async Task Rejected_invoice_ends_SentError_with_its_reason_and_only_Valid_or_SentError_invoices_are_sent()
    {
        var a = await NewCompanyAsync();
        var good = await AddOutgoingAsync(a.Id, States.ValidState, a.Nip);
        // This invoice names a fresh NIP as seller rather than the signed-in company a, which is
        // what gets it rejected.
        var foreign = await AddOutgoingAsync(a.Id, States.ValidState, WebAppFactory.NewNip());

        // The batch reports success as a whole even though one of its two invoices is rejected.
        Assert.True((await SendAsync(await SignInAsync(a.Nip), good, foreign)).Success);

        var rejected = (await Get<GetOutgoingInvoiceByIdAction>().ExecuteAsync(foreign.Id))!;
        Assert.Equal(States.SentErrorState, rejected.Status);
        // The reason kept in LastErrorMessage must contain 450 and the NIP of the signed-in
        // company. The rejected invoice gets no KSeF number.
        Assert.Contains("450", rejected.LastErrorMessage);
        Assert.Contains(a.Nip, rejected.LastErrorMessage);
        Assert.Null(rejected.KsefReferenceNumber);
        Assert.Equal(States.SentUpoState, (await Get<GetOutgoingInvoiceByIdAction>().ExecuteAsync(good.Id))!.Status);

        // The program refuses to send an invoice that was already accepted or never passed validation.
        var invalid = await AddOutgoingAsync(a.Id, States.InvalidState, a.Nip);
        // A real HTTP client against the API is used. The headers carry an API key generated for
        // company a and its owner, the owner's user id, and a KSeF PIN.
        var client = factory.CreateClient();
        client.DefaultRequestHeaders.Add("X-Api-Key", (await Get<GenerateApiKeyAction>().ExecuteAsync(a.Id, a.UserId)).ApiKey);
        client.DefaultRequestHeaders.Add("X-User-Id", a.UserId);
        client.DefaultRequestHeaders.Add("X-KSeF-PIN", "1234");
        // Invoice good is already SentUpo and must be answered with 409 Conflict. Invoice invalid
        // never passed validation and must get 422 Unprocessable Entity.
        foreach (var (number, expected) in new[] { (good.InvoiceNumber, HttpStatusCode.Conflict), (invalid.InvoiceNumber, HttpStatusCode.UnprocessableEntity) })
            Assert.Equal(expected, (await client.PostAsJsonAsync("/api/v1/invoices/out/send/ksef", new { invoiceNumber = number })).StatusCode);
        // The refused request leaves the invalid invoice's status as it was.
        Assert.Equal(States.InvalidState, (await Get<GetOutgoingInvoiceByIdAction>().ExecuteAsync(invalid.Id))!.Status);
    }

    [Fact]
    public async Task Import_continues_from_the_last_permanent_storage_date_and_does_not_duplicate()
    {
        var (a, b) = (await NewCompanyAsync(), await NewCompanyAsync());
        var tokenA = await SignInAsync(a.Nip);
        var tokenB = await SignInAsync(b.Nip);
        var sent = new List<OutgoingInvoice>();
        // Company a sends three invoices to b, one send call each, so each invoice gets its own
        // KSeF number.
        for (var i = 0; i < 3; i++)
        {
            sent.Add(await AddOutgoingAsync(a.Id, States.ValidState, a.Nip, b.Nip));
            await SendAsync(tokenA, sent[^1]);
        }
        // Capping the server's export package at 2 invoices cuts b's first import off after the
        // second of the three. The finally block restores the limit to 1000.
        Server.ExportInvoiceLimit = 2;
        try
        {
            // The first import, with start dates, processes only 2 invoices because of the cap.
            Assert.Equal(2, (await ImportAsync(b.Id, tokenB, startDates: true)).ProcessedCount);
            // An import started right after the first one fails. Backdating
            // IncomingInvoicesLastImportAtUtc by 16 minutes below is what lets the next import
            // run.
            var throttled = await ImportAsync(b.Id, tokenB, startDates: false);
            Assert.False(throttled.Success);

            var companies = Get<ICompanyRepository>();
            var company = (await companies.GetByIdAsync(b.Id))!;
            company.IncomingInvoicesLastImportAtUtc = DateTime.UtcNow.AddMinutes(-16);
            await companies.UpdateAsync(company);

            // The package was cut after the second invoice, so the next import starts from its date again.
            var second = await ImportAsync(b.Id, tokenB, startDates: false);
            // The import resumes from the second invoice's date, so it processes 2: the second
            // again plus the third. The final comparison shows that re-reading the second invoice
            // adds no duplicate row.
            Assert.True(second.Success && second.ProcessedCount == 2, second.ErrorMessage);
        }
        finally
        {
            Server.ExportInvoiceLimit = 1000;
        }
        var ksefNumbers = new List<string?>();
        foreach (var invoice in sent)
            ksefNumbers.Add((await Get<GetOutgoingInvoiceByIdAction>().ExecuteAsync(invoice.Id))!.KsefReferenceNumber);
        // Both lists are ordered so that only their contents count. b must hold exactly the three
        // KSeF numbers a's invoices received, each one once.
        Assert.Equal(ksefNumbers.Order(), (await IncomingAsync(b.Id)).Select(i => i.KsefReferenceNumber).Order());
    }

    [Fact]
    public async Task Hold_restore_and_delete_move_incoming_invoices_between_lists()
    {
        var c = await NewCompanyAsync();
        // Both invoices are inserted directly as received under the buyer role, so they start on
        // the incoming list.
        var (first, second) = (await AddIncomingAsync(c.Id), await AddIncomingAsync(c.Id));
        var buyer = Get<ISubjectRoleRepository>().BuyerRole;
        Task<List<HeldInvoice>> Held() => Get<GetHeldInvoicesByCompanyIdAction>().ExecuteAsync(c.Id);
        Task<List<DeletedIncomingInvoice>> Deleted() => Get<GetDeletedIncomingInvoicesByCompanyAndRoleAction>().ExecuteAsync(c.Id, buyer);

        // The reason is passed with leading and trailing spaces and must come back trimmed to
        // "sprawdzić", as the next assertion checks.
        await Get<HoldIncomingInvoicesAction>().ExecuteAsync([first.Id], " sprawdzić ", "tester");
        var held = Assert.Single(await Held());
        Assert.Equal((first.InvoiceNumber, "sprawdzić", "tester"), (held.InvoiceNumber, held.HoldReason, held.HeldByUserName));
        // Holding removes the invoice from the incoming list, so only the second invoice is left
        // there.
        Assert.Equal(second.Id, Assert.Single(await IncomingAsync(c.Id)).Id);

        // Restore takes the held row's id, not the incoming invoice's id.
        await Get<RestoreInvoiceFromHeldAction>().ExecuteAsync([held.Id]);
        Assert.Empty(await Held());
        var restored = Assert.Single(await IncomingAsync(c.Id), i => i.InvoiceNumber == first.InvoiceNumber);
        // The restored invoice has the same KSeF reference and XML as the one that was held, and
        // both invoices are on the incoming list again.
        Assert.Equal((first.KsefReferenceNumber, first.InvoiceXml), (restored.KsefReferenceNumber, restored.InvoiceXml));
        Assert.Equal(2, (await IncomingAsync(c.Id)).Count);

        // The first invoice goes through the held list and is deleted from there, while the second
        // is deleted directly from incoming. Both must end on the buyer-role deleted list.
        await Get<HoldIncomingInvoicesAction>().ExecuteAsync([restored.Id], "x", "tester");
        await Get<DeleteHeldInvoicesAction>().ExecuteAsync([(await Held())[0].Id], "tester");
        await Get<DeleteIncomingInvoicesAction>().ExecuteAsync([second.Id], "tester");
        Assert.Empty(await Held());
        Assert.Empty(await IncomingAsync(c.Id));
        var deleted = await Deleted();
        Assert.Equal(new[] { first.InvoiceNumber, second.InvoiceNumber }.Order(), deleted.Select(d => d.InvoiceNumber).Order());

        // The deleted page: back to incoming, to held, and for good.
        var byNumber = deleted.ToDictionary(d => d.InvoiceNumber);
        // From the deleted list, the first invoice goes back to incoming, and the second goes to
        // held with a new reason and user.
        await Get<RestoreDeletedIncomingInvoicesToIncomingAction>().ExecuteAsync([byNumber[first.InvoiceNumber].Id]);
        await Get<RestoreDeletedIncomingInvoicesToHeldAction>().ExecuteAsync([byNumber[second.InvoiceNumber].Id], "powód", "tester");
        Assert.Equal(first.InvoiceNumber, Assert.Single(await IncomingAsync(c.Id)).InvoiceNumber);
        Assert.Equal(second.InvoiceNumber, Assert.Single(await Held()).InvoiceNumber);
        Assert.Empty(await Deleted());

        // Deleting from incoming and then deleting permanently from the deleted list leaves the
        // invoice on no list at all.
        await Get<DeleteIncomingInvoicesAction>().ExecuteAsync([(await IncomingAsync(c.Id))[0].Id], "tester");
        await Get<DeleteDeletedIncomingInvoicesPermanentlyAction>().ExecuteAsync([(await Deleted())[0].Id]);
        Assert.Empty(await Deleted());
        Assert.Empty(await IncomingAsync(c.Id));
    }

    [Fact]
    public async Task Outgoing_invoices_are_verified_exported_deleted_restored_and_deleted_for_good()
    {
        var c = await NewCompanyAsync();
        // Both invoices use the sample's own parties and start as Invalid, so verification has
        // something to change.
        var (first, second) = (await AddOutgoingAsync(c.Id, States.InvalidState), await AddOutgoingAsync(c.Id, States.InvalidState));
        Task<List<OutgoingInvoice>> Outgoing() => Get<GetOutgoingInvoicesByCompanyIdAction>().ExecuteAsync(c.Id);
        Task<List<DeletedOutgoingInvoice>> Deleted() => Get<GetDeletedOutgoingInvoicesByCompanyIdAction>().ExecuteAsync(c.Id);

        // The action gets the invoice list and the status to re-check. Any failure messages are
        // joined into the assertion message, and afterwards every invoice must be Valid.
        var verified = await Get<VerifyOutgoingInvoicesAction>().ExecuteAsync(await Outgoing(), States.InvalidState);
        Assert.True(verified.Success, string.Join("; ", verified.FailedInvoices.Values));
        Assert.All(await Outgoing(), i => Assert.Equal(States.ValidState, i.Status));

        // A single invoice exports as a plain XML file named after its number with '/' replaced by
        // '_', e.g. FV/3f2a9c1b0d gives FV_3f2a9c1b0d.xml.
        var one = Get<ExportInvoicesAction>().Execute([first]);
        Assert.Equal((false, first.InvoiceNumber.Replace('/', '_') + ".xml"), (one.IsZip, one.FileName));
        // Two invoices export as a ZIP archive with one entry per invoice.
        using (var zip = new ZipArchive(new MemoryStream(Get<ExportInvoicesAction>().Execute(await Outgoing()).FileContent)))
            Assert.Equal(2, zip.Entries.Count);

        // Deleting moves both invoices from the outgoing list to the deleted list.
        await Get<DeleteOutgoingInvoicesAction>().ExecuteAsync([first.Id, second.Id], "tester");
        Assert.Empty(await Outgoing());
        var deleted = await Deleted();
        Assert.Equal(2, deleted.Count);

        // One invoice is restored and the other is removed for good, which leaves one outgoing
        // invoice and an empty deleted list.
        await Get<RestoreDeletedOutgoingInvoicesAction>().ExecuteAsync([deleted[0].Id]);
        await Get<DeleteDeletedOutgoingInvoicesPermanentlyAction>().ExecuteAsync([deleted[1].Id]);
        var back = Assert.Single(await Outgoing());
        // deleted[0] may be either invoice, so the original is found by its number before the XML
        // is compared.
        Assert.Equal(new[] { first, second }.Single(i => i.InvoiceNumber == deleted[0].InvoiceNumber).InvoiceXml, back.InvoiceXml);
        Assert.Empty(await Deleted());
    }
}
