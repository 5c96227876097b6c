/*
 * Tests the verification, data extraction and HTML preview actions, built by hand with a new
 * XmlInvoiceSerializer and a minimal IWebHostEnvironment. Its web root is found by walking up from
 * the test binaries. Each test edits the shared sample XML by string replacement to reach one
 * branch: no schema folder, an EU VAT buyer without a total, malformed XML, another UI language,
 * the FA(2) namespace, or an unknown namespace.
 */
using System.Globalization;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Infrastructure.KSeF.Services;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.FileProviders;

namespace Jallevio.Tests;

/// <summary>
/// The branches and error paths of verification, data extraction and preview of FA(3) invoices (their jobs
/// are in InvoiceEditorJobsTests), against the schema and stylesheets shipped in JallevioWeb/src/wwwroot.
/// </summary>
public class InvoiceVerificationTests
{
    /// <summary>
    /// The sample's namespace. Replacing this text changes which stylesheet the transform looks
    /// for.
    /// </summary>
    private const string Fa3Ns = "http://crd.gov.pl/wzor/2025/06/25/13775/";
    private readonly XmlInvoiceSerializer serializer = new();
    private readonly WebRoot env = new(FindWebRoot());

    private static string FindWebRoot()
    {
        // Walks up from the output folder until some ancestor contains JallevioWeb/src/wwwroot, so
        // the depth of the build output does not matter. If no ancestor has it, an exception is
        // thrown.
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            var path = Path.Combine(dir.FullName, "JallevioWeb", "src", "wwwroot");
            if (Directory.Exists(path)) return path;
        }
        throw new DirectoryNotFoundException("JallevioWeb/src/wwwroot");
    }

    /// <summary>
    /// Only the two path properties point at a real folder. Both file providers are
    /// NullFileProvider, so anything read through them is not found.
    /// </summary>
    private sealed class WebRoot(string path) : IWebHostEnvironment
    {
        public string WebRootPath { get; set; } = path;
        public IFileProvider WebRootFileProvider { get; set; } = new NullFileProvider();
        public string ApplicationName { get; set; } = "Jallevio.Web";
        public IFileProvider ContentRootFileProvider { get; set; } = new NullFileProvider();
        public string ContentRootPath { get; set; } = path;
        public string EnvironmentName { get; set; } = "Development";
    }

    [Fact]
    public async Task Verify_WithoutSchemaFolder_IsInvalid()
    {
        // An empty temporary folder serves as a web root with no XSD schemas, and it is deleted
        // recursively afterwards.
        var empty = Directory.CreateTempSubdirectory("jallevio-webroot-");
        try
        {
            var result = await new VerifyInvoiceAction(serializer, new WebRoot(empty.FullName)).ExecuteAsync(serializer.Deserialize(WebAppFactory.Sample()));

            Assert.False(result.IsValid);
            Assert.Contains(result.Errors, e => e.Message.Contains("XSD"));
        }
        finally
        {
            empty.Delete(true);
        }
    }

    [Fact]
    public void Extract_BuyerWithEuVatNumberAndNoTotal_FallsBackToVatUeAndNetPlusVat()
    {
        // The buyer's NIP is swapped for an EU country code and VAT number, and the P_15 total is
        // removed. Extraction must then report the EU VAT number and reach 1446.00 from net plus
        // VAT.
        var xml = WebAppFactory.Sample()
            .Replace("<NIP>6772345191</NIP>", "<KodUE>DE</KodUE><NrVatUE>123456789</NrVatUE>")
            .Replace("<P_15>1446.00</P_15>", "");

        var data = new ExtractInvoiceDataFromXmlAction().Execute(xml);

        Assert.Equal("123456789", data.ContractorVatId);
        Assert.Equal(1446.00m, data.GrossAmount);
    }

    [Fact]
    public void Extract_MalformedXml_Throws()
    {
        Assert.Throws<InvalidOperationException>(() => new ExtractInvoiceDataFromXmlAction().Execute("<Faktura>"));
    }

    [Theory]
    [InlineData("pl", "Sprzedawca", "Do zapłaty")]
    [InlineData("de", "Verkäufer", "Zahlbetrag")]
    public async Task Preview_RendersPartiesLinesAndTotal_InTheUiLanguage(string culture, string sellerLabel, string totalLabel)
    {
        // The UI culture is switched for the labels and put back in finally, so the change does
        // not outlive the test.
        var previous = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        try
        {
            var html = await new GetInvoicePreviewHtmlAction(new TransformXmlToHtmlAction(env)).ExecuteAsync(WebAppFactory.Sample());

            Assert.Contains(sellerLabel, html);
            Assert.Contains("Piekarnia Kłos Sp. z o.o.", html);
            Assert.Contains("Sklep Spożywczy Anna Nowak", html);
            Assert.Contains("Chleb żytni 1 kg", html);
            Assert.Contains(totalLabel, html);
            // Both cultures expect "1446.00 PLN" with a point, so the amount is not formatted by
            // the UI culture.
            Assert.Contains("1446.00 PLN", html);
        }
        finally
        {
            CultureInfo.CurrentUICulture = previous;
        }
    }

    [Fact]
    public async Task Preview_Fa2Invoice_UsesTheFa2Stylesheet()
    {
        // Swapping in the FA(2) namespace must still render the seller and the amount.
        var xml = WebAppFactory.Sample().Replace(Fa3Ns, "http://crd.gov.pl/wzor/2023/06/29/12648/");

        var html = await new TransformXmlToHtmlAction(env).ExecuteAsync(xml);

        Assert.Contains("Piekarnia Kłos Sp. z o.o.", html);
        Assert.Contains("1446.00", html);
    }

    [Fact]
    public async Task Preview_UnknownNamespace_Throws()
    {
        var xml = WebAppFactory.Sample().Replace(Fa3Ns, "urn:other");

        // A namespace with no matching stylesheet file ends in FileNotFoundException.
        await Assert.ThrowsAsync<FileNotFoundException>(() => new TransformXmlToHtmlAction(env).ExecuteAsync(xml));
    }
}
