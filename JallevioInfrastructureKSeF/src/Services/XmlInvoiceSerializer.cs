/*
 * Converts a Faktura model to and from XML with XmlSerializer. When serializing, it puts the root
 * element in the form's default namespace, makes sure the "etd" and "xsi" prefixes are declared on
 * the root, and writes a UTF-8 XML declaration by re-parsing the serializer output and saving it
 * again.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Jallevio.Application.Abstractions;
using Jallevio.Application.KSeF.FA_3;

namespace Jallevio.Infrastructure.KSeF.Services;

public class XmlInvoiceSerializer : IXmlInvoiceSerializer
{
    public Faktura Deserialize(string xml)
    {
        if (string.IsNullOrEmpty(xml))
            throw new ArgumentNullException(nameof(xml), "XML content cannot be null or empty for deserialization.");

        var serializer = new XmlSerializer(typeof(Faktura));
        using (var reader = new StringReader(xml))
        {
            // If the result is null or not a Faktura, it throws instead of returning null;
            // malformed XML makes XmlSerializer itself throw.
            return serializer.Deserialize(reader) as Faktura
               ?? throw new InvalidOperationException("Deserialization resulted in a null or incorrect type object.");
        }
    }

    public string Serialize(Faktura model)
    {
        if (model == null)
            throw new ArgumentNullException(nameof(model));

        const string xmlns = "http://crd.gov.pl/wzor/2025/06/25/13775/";

        var serializer = new XmlSerializer(typeof(Faktura));
        var ns = new XmlSerializerNamespaces();
        // The empty prefix makes this URI the default namespace, so elements are written without a
        // prefix.
        ns.Add(string.Empty, xmlns);
        ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
        ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

        var settings = new XmlWriterSettings
        {
            Indent = true,
            Encoding = new UTF8Encoding(false),
            OmitXmlDeclaration = false
        };

        // A plain StringWriter reports UTF-16, which the declaration would repeat; this subclass
        // makes it report UTF-8.
        using (var sw = new Utf8StringWriter())
        using (var xw = XmlWriter.Create(sw, settings))
        {
            serializer.Serialize(xw, model, ns);
            var xmlString = sw.ToString();

            return EnsureRootElementNamespaces(xmlString, xmlns);
        }
    }

    private string EnsureRootElementNamespaces(string xml, string xmlns)
    {
        var doc = XDocument.Parse(xml);
        var root = doc.Root;

        if (root != null)
        {
            var ns = XNamespace.Get(xmlns);
            // Only the root element is renamed; its descendants keep whatever namespace the
            // serializer gave them.
            if (root.Name.Namespace != ns)
            {
                root.Name = ns + root.Name.LocalName;
            }

            const string etdNsUri = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/";
            const string xsiNsUri = "http://www.w3.org/2001/XMLSchema-instance";

            // A declaration counts only if both the prefix and the URI match; missing declarations
            // are added so the root always carries both prefixes.
            var hasEtd = root.Attributes().Any(a => a.IsNamespaceDeclaration && a.Name.LocalName == "etd" && a.Value == etdNsUri);
            var hasXsi = root.Attributes().Any(a => a.IsNamespaceDeclaration && a.Name.LocalName == "xsi" && a.Value == xsiNsUri);

            if (!hasEtd)
                root.Add(new XAttribute(XNamespace.Xmlns + "etd", etdNsUri));

            if (!hasXsi)
                root.Add(new XAttribute(XNamespace.Xmlns + "xsi", xsiNsUri));
        }

        // Sets the declaration to version 1.0 with utf-8 encoding, and a null standalone leaves
        // that attribute out.
        doc.Declaration = new XDeclaration("1.0", "utf-8", null);

        using var stringWriter = new Utf8StringWriter();
        doc.Save(stringWriter);
        return stringWriter.ToString();
    }

    private class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }
}
