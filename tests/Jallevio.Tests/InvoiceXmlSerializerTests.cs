/*
 * Checks that XmlInvoiceSerializer reads the sample into the FA3 classes and writes it back
 * without losing or changing any value. Leaves flattens a document into path=value strings for
 * every attribute and every childless element, in document order, so two documents can be compared
 * as lists. A second test sets enum members and checks that they are written as the schema's codes
 * rather than C# names.
 */
using System.Xml.Linq;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Infrastructure.KSeF.Services;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Tests;

public class InvoiceXmlSerializerTests
{
    private static readonly XNamespace Fa3 = "http://crd.gov.pl/wzor/2025/06/25/13775/";
    private readonly XmlInvoiceSerializer serializer = new();

    // Every element value and attribute, keyed by its path, in document order.
    private static List<string> Leaves(XDocument doc) => doc.Descendants()
        .SelectMany(e => e.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => $"{PathOf(e)}@{a.Name.LocalName}={a.Value}")
            .Concat(e.HasElements ? [] : [$"{PathOf(e)}={e.Value}"]))
        .ToList();

    /// <summary>
    /// The path is the chain of local names from the root down, e.g. Faktura/Fa/P_15, so namespaces
    /// and prefixes do not affect the comparison.
    /// </summary>
    private static string PathOf(XElement e) => string.Join("/", e.AncestorsAndSelf().Reverse().Select(a => a.Name.LocalName));

    [Fact]
    public void Sample_RoundTrips_WithAllValuesKept()
    {
        var xml = WebAppFactory.Sample();

        var faktura = serializer.Deserialize(xml);
        Assert.Equal("FV/2026/02/001", faktura.Fa.P2);
        Assert.Equal(TKodWaluty.PLN, faktura.Fa.KodWaluty);
        Assert.Equal(TRodzajFaktury.VAT, faktura.Fa.RodzajFaktury);
        Assert.Equal(TKodKraju.PL, faktura.Podmiot2.Adres!.KodKraju);
        // The sample has two lines, taxed at 23 and 8 percent, in that order.
        Assert.Equal([TStawkaPodatku.Rate23, TStawkaPodatku.Rate8], faktura.Fa.FaWiersz.Select(w => w.P12));
        Assert.Equal(1446.00m, faktura.Fa.P15);

        var output = XDocument.Parse(serializer.Serialize(faktura));
        Assert.Equal(Fa3 + "Faktura", output.Root!.Name);
        // Equal leaf lists mean the same values in the same element order, with namespace
        // declarations ignored.
        Assert.Equal(Leaves(XDocument.Parse(xml)), Leaves(output));
    }

    [Fact]
    public void EnumValues_SerializeToSchemaCodes()
    {
        var faktura = serializer.Deserialize(WebAppFactory.Sample());
        faktura.Fa.KodWaluty = TKodWaluty.EUR;
        faktura.Fa.RodzajFaktury = TRodzajFaktury.KOR_ZAL;
        faktura.Fa.FaWiersz[0].P12 = TStawkaPodatku.Rate0KR;
        faktura.Fa.FaWiersz[1].P12 = TStawkaPodatku.NP2;
        faktura.Fa.FaWiersz[1].Gtu = Tgtu.GTU_12;
        faktura.Fa.FaWiersz[1].Procedura = TOznaczenieProcedury.B_SPV_DOSTAWA;

        var fa = XDocument.Parse(serializer.Serialize(faktura)).Root!.Element(Fa3 + "Fa")!;

        Assert.Equal("EUR", fa.Element(Fa3 + "KodWaluty")!.Value);
        Assert.Equal("KOR_ZAL", fa.Element(Fa3 + "RodzajFaktury")!.Value);
        // Rate0KR and NP2 must be written as the schema codes "0 KR" and "np II", not as their
        // member names.
        Assert.Equal(["0 KR", "np II"], fa.Elements(Fa3 + "FaWiersz").Select(w => w.Element(Fa3 + "P_12")!.Value));
        var wiersz = fa.Elements(Fa3 + "FaWiersz").Last();
        Assert.Equal("GTU_12", wiersz.Element(Fa3 + "GTU")!.Value);
        Assert.Equal("B_SPV_DOSTAWA", wiersz.Element(Fa3 + "Procedura")!.Value);
        Assert.Equal("1", fa.Element(Fa3 + "Adnotacje")!.Element(Fa3 + "Zwolnienie")!.Element(Fa3 + "P_19N")!.Value);
    }
}
