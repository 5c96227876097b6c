/*
 * Exercises the FA(3) invoice editor's save and edit flow, the invoice view page, PDF generation
 * and the UPO button, using the services that WebAppFactory wires up. Each test gets a new owner
 * and company from the factory, builds a complete invoice with NewInvoice, and stores it through
 * SaveNewAsync, which runs verification, serialization, column extraction and the add action in
 * the page's order. Services come from one async scope per test instance, opened at construction
 * and disposed in DisposeAsync. ReloadAsync reads through a separate scope. Page-level checks go
 * over HTTP with a signed-in client, and editor tabs are rendered directly through a minimal
 * Renderer subclass.
 */
using System.Net;
using System.Security.Claims;
using System.Text.RegularExpressions;
using Infra.Domain.Account;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Tests;

/// <summary>
/// The FA(3) editor's jobs through the actions and serializer as InvoiceEditorPage calls them, and the view page,
/// PDF and UPO of a stored invoice, all resolved from the program's own wiring.
/// </summary>
public sealed class InvoiceEditorJobsTests(WebAppFactory factory) : IClassFixture<WebAppFactory>, IAsyncLifetime
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so each test gets its own scope, and
    /// every Get call within that test resolves from it.
    /// </summary>
    private readonly AsyncServiceScope scope = factory.Services.CreateAsyncScope();
    /// <summary>
    /// GetRequiredService throws when a type is not registered, so a missing registration fails the
    /// test where the service is resolved.
    /// </summary>
    private T Get<T>() where T : notnull => scope.ServiceProvider.GetRequiredService<T>();
    /// <summary>
    /// Status values such as ValidState and InvalidState are read from this repository rather than
    /// written as literals, so the assertions compare against whatever the program stores.
    /// </summary>
    private IInvoiceStateRepository States => Get<IInvoiceStateRepository>();
    public Task InitializeAsync() => Task.CompletedTask;
    /// <summary>
    /// Disposing the scope at the end of each test releases the scoped services that test resolved.
    /// </summary>
    public Task DisposeAsync() => scope.DisposeAsync().AsTask();

    /// <summary>
    /// The identity carries only the user id as NameIdentifier, and its non-empty authentication
    /// type "test" makes IsAuthenticated true for the actions that take a principal.
    /// </summary>
    private static ClaimsPrincipal Principal(ApplicationUser user) => new(new ClaimsIdentity([new Claim(ClaimTypes.NameIdentifier, user.Id)], "test"));

    private async Task<(ApplicationUser User, int CompanyId)> MemberAsync()
    {
        var (user, company) = await factory.CreateOwnerAsync();
        return (user, company.Id);
    }

    /// <summary>A new invoice as the page creates it, filled in as a user does on the header, seller, buyer,
    /// annotations and items tabs (the items tab sums the line into P_13_1/P_14_1/P_15).</summary>
    private static Faktura NewInvoice(string number) => new()
    {
        Naglowek = new TNaglowek
        {
            KodFormularza = new() { Value = TKodFormularza.FA, KodSystemowy = "FA (3)", WersjaSchemy = "1-0E" },
            WariantFormularza = TNaglowekWariantFormularza.Item3,
            DataWytworzeniaFa = DateTime.UtcNow
        },
        Podmiot1 = new FakturaPodmiot1
        {
            DaneIdentyfikacyjne = new() { Nip = "5252447513", Nazwa = "Piekarnia Kłos Sp. z o.o." },
            Adres = new() { KodKraju = TKodKraju.PL, AdresL1 = "ul. Młyńska 12", AdresL2 = "00-950 Warszawa" }
        },
        Podmiot2 = new FakturaPodmiot2
        {
            DaneIdentyfikacyjne = new() { Nip = "6772345191", Nazwa = "Sklep Spożywczy Anna Nowak" },
            Adres = new() { KodKraju = TKodKraju.PL, AdresL1 = "ul. Polna 5", AdresL2 = "30-001 Kraków" },
            Jst = FakturaPodmiot2Jst.Item2,
            Gv = FakturaPodmiot2Gv.Item2
        },
        Fa = new FakturaFa
        {
            KodWaluty = TKodWaluty.PLN, P1 = new DateTime(2026, 2, 10), P1M = "Warszawa", P2 = number, P6 = new DateTime(2026, 2, 9),
            Adnotacje = new()
            {
                Zwolnienie = new() { P19N = TWybor1._1 },
                NoweSrodkiTransportu = new() { P22N = TWybor1._1 },
                PMarzy = new() { PPMarzyN = TWybor1._1 }
            },
            FaWiersz = { new FakturaFaFaWiersz { NrWierszaFa = 1, P7 = "Serwis pieca", P8A = "szt.", P8B = 2, P9A = 500, P11 = 1000, P12 = TStawkaPodatku.Rate23, P11Vat = 230 } },
            P131 = 1000, P141 = 230, P15 = 1230
        }
    };

    /// <summary>InvoiceEditorPage.HandleSave for a new invoice: verify, serialize, extract the list columns, add.</summary>
    private async Task<OutgoingInvoice> SaveNewAsync(Faktura model, ApplicationUser user, int companyId)
    {
        // The invoice's CompanyId is read from CurrentCompany on this same scoped service, not
        // from the companyId argument, so this call must come first; the tests then assert that
        // the stored CompanyId equals companyId.
        var companyService = Get<CompanyService>();
        await companyService.SetLastUsedCompanyAsync(companyId, user.Id);
        // A failed verification does not stop the save; it only makes the status InvalidState
        // instead of ValidState.
        var verification = await Get<VerifyInvoiceAction>().ExecuteAsync(model);
        // The list columns are extracted from the serialized XML rather than read from the model,
        // so they match the stored document. The first test expects 1000, 230 and 1230, the same
        // numbers NewInvoice puts in P_13_1, P_14_1 and P_15.
        var xml = Get<IXmlInvoiceSerializer>().Serialize(model);
        var data = Get<ExtractInvoiceDataFromXmlAction>().Execute(xml);
        return await Get<AddOutgoingInvoiceAction>().ExecuteAsync(new OutgoingInvoice
        {
            CompanyId = companyService.CurrentCompany!.CompanyId, InvoiceXml = xml,
            InvoiceNumber = data.InvoiceNumber, IssueDate = data.IssueDate, SaleDate = data.SaleDate,
            ContractorName = data.ContractorName, ContractorVatId = data.ContractorVatId,
            NetAmount = data.NetAmount, GrossAmount = data.GrossAmount, VatAmount = data.VatAmount, Currency = data.Currency,
            Status = verification.IsValid ? States.ValidState : States.InvalidState,
            CreatedAt = DateTime.UtcNow, UpdatedAt = DateTime.UtcNow
        });
    }

    /// <summary>
    /// A fresh scope means the read goes through new scoped services, not the ones that did the
    /// write, so the result reflects what was persisted; await using disposes that scope after the
    /// read.
    /// </summary>
    private async Task<OutgoingInvoice?> ReloadAsync(long id)
    {
        await using var fresh = factory.Services.CreateAsyncScope();
        return await fresh.ServiceProvider.GetRequiredService<GetOutgoingInvoiceByIdAction>().ExecuteAsync(id);
    }

    /// <summary>Renders an editor tab on its model as the page's circuit does, running its initialization.</summary>
    private async Task RenderAsync<TEditor>(object model) where TEditor : IComponent
    {
        // The renderer gets the test scope's provider, so services the editor injects come from
        // the same scope as Get; using disposes the renderer and its components once the render is
        // done.
        using var renderer = new EditorRenderer(scope.ServiceProvider, Get<ILoggerFactory>());
        await renderer.RenderAsync<TEditor>(model);
    }

    /// <summary>
    /// Renderer is abstract, and this subclass supplies only what a headless render needs: a
    /// default dispatcher, rethrowing of reported exceptions, and a display update that does
    /// nothing.
    /// </summary>
    private sealed class EditorRenderer(IServiceProvider services, ILoggerFactory logs) : Renderer(services, logs)
    {
        public override Dispatcher Dispatcher { get; } = Dispatcher.CreateDefault();
        /// <summary>
        /// Any exception the renderer reports is thrown again rather than ignored, so a failing
        /// editor initialization breaks the test.
        /// </summary>
        protected override void HandleException(Exception exception) => throw exception;
        /// <summary>
        /// Render batches are dropped because the tests check only the changes the editor makes to
        /// its model.
        /// </summary>
        protected override Task UpdateDisplayAsync(in RenderBatch renderBatch) => Task.CompletedTask;
        // Interactive editors render in place, as they do inside the page's circuit.
        protected override IComponent ResolveComponentForRenderMode(Type componentType, int? parentComponentId,
            IComponentActivator componentActivator, IComponentRenderMode renderMode) => componentActivator.CreateInstance(componentType);

        /// <summary>
        /// Rendering runs on the dispatcher, as component work requires. The editor is
        /// instantiated, given a root id and rendered with a single Model parameter, so an editor
        /// without a Model parameter would fail when parameters are set.
        /// </summary>
        public Task RenderAsync<TEditor>(object model) where TEditor : IComponent => Dispatcher.InvokeAsync(() =>
            RenderRootComponentAsync(AssignRootComponentId(InstantiateComponent(typeof(TEditor))),
                ParameterView.FromDictionary(new Dictionary<string, object?> { ["Model"] = model })));
    }

    [Fact]
    public async Task Editor_NewInvoice_IsVerifiedPreviewedAndSaved()
    {
        // The annotations tab on a new invoice starts its yes/no flags at no.
        var fresh = new FakturaFa();
        // The assertions read the flags from the same object passed as Model, so they show that
        // initialization writes into the model itself.
        await RenderAsync<AdnotacjeZnacznikiEditor>(fresh);
        Assert.Equal([TWybor12._2, TWybor12._2, TWybor12._2, TWybor12._2, TWybor12._2],
            new[] { fresh.Adnotacje.P16, fresh.Adnotacje.P17, fresh.Adnotacje.P18, fresh.Adnotacje.P18A, fresh.Adnotacje.P23 });

        var (user, companyId) = await MemberAsync();
        // The first eight hex characters of a new Guid give each test run its own invoice number.
        var model = NewInvoice("FV/ED/" + Guid.NewGuid().ToString("N")[..8]);

        // With the seller's NIP removed, verification must be invalid and report an error-severity
        // message naming 'NIP'; the null-forgiving operator only silences the nullability warning.
        model.Podmiot1.DaneIdentyfikacyjne.Nip = null!;
        var missing = await Get<VerifyInvoiceAction>().ExecuteAsync(model);
        Assert.False(missing.IsValid);
        Assert.Contains(missing.Errors, e => e.Severity == ValidationSeverity.Error && e.Message.Contains("'NIP'"));

        model.Podmiot1.DaneIdentyfikacyjne.Nip = "5252447513";
        var verified = await Get<VerifyInvoiceAction>().ExecuteAsync(model);
        // Once the NIP is restored the model must verify as valid; on failure, the assert message
        // joins every error message with "; ".
        Assert.True(verified.IsValid, string.Join("; ", verified.Errors.Select(e => e.Message)));

        // The preview is built from the serialized XML, the same form that is stored, and must
        // show the number, the buyer's name and the item description.
        var preview = await Get<GetInvoicePreviewHtmlAction>().ExecuteAsync(Get<IXmlInvoiceSerializer>().Serialize(model));
        Assert.Contains(model.Fa.P2, preview);
        Assert.Contains("Sklep Spożywczy Anna Nowak", preview);
        Assert.Contains("Serwis pieca", preview);

        var stored = await ReloadAsync((await SaveNewAsync(model, user, companyId)).Id);
        Assert.NotNull(stored);
        // Comparing tuples checks company, status and number in a single assertion.
        Assert.Equal((companyId, States.ValidState, model.Fa.P2), (stored.CompanyId, stored.Status, stored.InvoiceNumber));
        Assert.Equal(("Sklep Spożywczy Anna Nowak", "6772345191", 1000m, 230m, 1230m, "PLN"),
            (stored.ContractorName, stored.ContractorVatId, stored.NetAmount, stored.VatAmount, stored.GrossAmount, stored.Currency));
        // Single throws unless exactly one line survives the round trip through stored XML, so
        // this checks the line count as well as its description.
        Assert.Equal("Serwis pieca", Get<IXmlInvoiceSerializer>().Deserialize(stored.InvoiceXml).Fa.FaWiersz.Single().P7);
    }

    [Fact]
    public async Task Editor_SavedInvoice_OpensForEditingAndSavesTheChange()
    {
        var (user, companyId) = await MemberAsync();
        var number = "FV/ED/" + Guid.NewGuid().ToString("N")[..8];
        var invoice = NewInvoice(number);
        // Changing the JST flag before saving lets the final assertion show that opening the buyer
        // tab and saving again keeps the stored value.
        invoice.Podmiot2.Jst = FakturaPodmiot2Jst.Item1;
        var id = (await SaveNewAsync(invoice, user, companyId)).Id;

        var page = await (await factory.SignInAsync(user)).GetAsync($"/invoice/out/edit/{id}");
        Assert.Equal(HttpStatusCode.OK, page.StatusCode);
        // The edit page, loaded by the signed-in owner, must render the stored number as an input
        // value.
        Assert.Contains($"value=\"{number}\"", await page.Content.ReadAsStringAsync());

        // HandleSave for an existing invoice: the stored record is reloaded and changed in place.
        var existing = (await Get<GetOutgoingInvoiceByIdAction>().ExecuteAsync(id))!;
        var model = Get<IXmlInvoiceSerializer>().Deserialize(existing.InvoiceXml);
        // The buyer tab opened on the stored invoice keeps its JST flag.
        await RenderAsync<NabywcaEditor>(model.Podmiot2);
        model.Podmiot2.DaneIdentyfikacyjne.Nazwa = "Hurtownia Zboże S.A.";
        var verification = await Get<VerifyInvoiceAction>().ExecuteAsync(model);
        existing.InvoiceXml = Get<IXmlInvoiceSerializer>().Serialize(model);
        // Only ContractorName is re-extracted here; the other list columns keep their stored
        // values.
        existing.ContractorName = Get<ExtractInvoiceDataFromXmlAction>().Execute(existing.InvoiceXml).ContractorName;
        existing.Status = verification.IsValid ? States.ValidState : States.InvalidState;
        existing.UpdatedAt = DateTime.UtcNow;
        await Get<UpdateOutgoingInvoiceAction>().ExecuteAsync(existing);

        var stored = await ReloadAsync(id);
        Assert.Equal(("Hurtownia Zboże S.A.", States.ValidState, companyId), (stored!.ContractorName, stored.Status, stored.CompanyId));
        Assert.Contains("Hurtownia Zboże S.A.", stored.InvoiceXml);
        Assert.Contains("<JST>1</JST>", stored.InvoiceXml);
    }

    [Fact]
    public async Task ViewPage_ShowsOutgoingAndIncomingInvoice_WithPrintAndPdf()
    {
        var (user, companyId) = await MemberAsync();
        var outgoing = await SaveNewAsync(NewInvoice("FV/VIEW/" + Guid.NewGuid().ToString("N")[..8]), user, companyId);
        // The incoming invoice is added straight through the repository, with sample XML, the
        // buyer role and the received-from-KSeF status.
        var incoming = await Get<IIncomingInvoiceRepository>().AddAsync(new IncomingInvoice
        {
            CompanyId = companyId, InvoiceNumber = "FZ/VIEW/" + Guid.NewGuid().ToString("N")[..8], KsefReferenceNumber = Guid.NewGuid().ToString("N"),
            SubjectRole = Get<ISubjectRoleRepository>().BuyerRole, Status = States.ReceivedFromKsefState, InvoiceXml = WebAppFactory.Sample(),
            IssueDate = DateTime.UtcNow.Date, SaleDate = DateTime.UtcNow.Date, CreatedAt = DateTime.UtcNow, UpdatedAt = DateTime.UtcNow
        });
        var client = await factory.SignInAsync(user);

        // The same checks run for both kinds, and the route segment "out" or "in" selects which
        // stored id is requested.
        foreach (var (type, number) in new[] { ("out", outgoing.InvoiceNumber), ("in", incoming.InvoiceNumber) })
        {
            var id = type == "out" ? outgoing.Id : incoming.Id;
            var response = await client.GetAsync($"/invoice/view/{type}/{id}");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var html = await response.Content.ReadAsStringAsync();
            Assert.Contains(number, html);
            // The print and download controls are detected by their class names in the returned
            // HTML.
            Assert.Contains("e-print", html);
            Assert.Contains("e-download", html);
        }
    }

    [Fact]
    public async Task Pdf_OfAnInvoice_IsAPdfDocument()
    {
        var (user, companyId) = await MemberAsync();
        var invoice = await SaveNewAsync(NewInvoice("FV/PDF/" + Guid.NewGuid().ToString("N")[..8]), user, companyId);

        var pdf = await Get<GenerateInvoicePdfByIdAction>().ExecuteAsync("out", invoice.Id, Principal(user));

        // Every PDF file begins with the four bytes "%PDF". GetString throws if the array is
        // shorter than four bytes.
        Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
    }

    [Fact]
    public async Task ViewAndPdf_OfAnotherCompanysInvoice_ShowNothing()
    {
        var (owner, companyId) = await MemberAsync();
        var invoice = await SaveNewAsync(NewInvoice("FV/FOREIGN/" + Guid.NewGuid().ToString("N")[..8]), owner, companyId);
        // The stranger is created without the owner's company.
        var stranger = await factory.CreateUserAsync();

        var html = await (await factory.SignInAsync(stranger)).GetStringAsync($"/invoice/view/out/{invoice.Id}");

        Assert.DoesNotContain(invoice.InvoiceNumber, html);
        Assert.Contains("alert-danger", html);
        // For a user outside the company, the view page shows an alert-danger block without the
        // invoice number, and the PDF action returns an empty array rather than throwing.
        Assert.Empty(await Get<GenerateInvoicePdfByIdAction>().ExecuteAsync("out", invoice.Id, Principal(stranger)));
    }

    [Fact]
    public async Task ViewPage_OffersTheUpoOnlyOnceTheInvoiceHasOne()
    {
        var (user, companyId) = await MemberAsync();
        var invoice = await SaveNewAsync(NewInvoice("FV/UPO/" + Guid.NewGuid().ToString("N")[..8]), user, companyId);
        var client = await factory.SignInAsync(user);
        // The regex captures the attributes of the button whose content starts with the
        // e-preformat-code span, and the button counts as enabled when that capture does not
        // contain "disabled".
        async Task<bool> UpoButtonEnabled() => !Regex.Match(await client.GetStringAsync($"/invoice/view/out/{invoice.Id}"),
            "<button([^>]*)><span class=\"e-preformat-code").Groups[1].Value.Contains("disabled");
        // Right after saving, the invoice has no UPO, so the button must be disabled.
        Assert.False(await UpoButtonEnabled());

        // What RefreshInvoiceKsefStatusAction stores once KSeF has issued the UPO.
        var upo = $"<Potwierdzenie><NumerFaktury>{invoice.InvoiceNumber}</NumerFaktury></Potwierdzenie>";
        invoice.Status = States.SentUpoState;
        invoice.KsefReferenceNumber = "5252447513-20260210-0123456789AB-01";
        invoice.InvoiceUpo = upo;
        // The status, KSeF reference number and UPO are set on the object SaveNewAsync returned
        // and written through the update action.
        await Get<UpdateOutgoingInvoiceAction>().ExecuteAsync(invoice);

        var view = await Get<GetInvoiceForViewByIdAction>().ExecuteAsync("out", invoice.Id, Principal(user));
        // The view action must return the new status and the same UPO text before the page check
        // repeats this over HTTP.
        Assert.Equal((States.SentUpoState, upo), (view!.Metadata!.Status, view.InvoiceUpo));
        Assert.True(await UpoButtonEnabled());
    }
}
