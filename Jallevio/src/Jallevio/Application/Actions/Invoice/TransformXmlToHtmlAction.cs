using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using Jallevio.Application.Abstractions;
using Microsoft.AspNetCore.Hosting;


namespace Jallevio.Application.Actions.Invoice;

/// <summary>
/// Renders invoice XML as HTML with an XSLT stylesheet picked by the root namespace and the UI
/// language.
/// </summary>
public class TransformXmlToHtmlAction
{
    private readonly IWebHostEnvironment _webHostEnvironment;

    public TransformXmlToHtmlAction(IWebHostEnvironment webHostEnvironment)
    {
        _webHostEnvironment = webHostEnvironment;
    }
    /// <summary>
    /// The work is synchronous and is wrapped in an already completed Task.
    /// </summary>
    public Task<string> ExecuteAsync(string invoiceXml)
    {
        return Task.FromResult(TransformXml(invoiceXml));
    }
 
    private string TransformXml(string invoiceXml)
    {
        if (string.IsNullOrWhiteSpace(invoiceXml))
        {
            // Blank or whitespace input gives an empty string, not an exception.
            return string.Empty;
        }

        // Step 1: Load the XML string into an XmlDocument to easily parse it.
        var doc = new XmlDocument();
        // Malformed XML throws XmlException here. The root's default xmlns attribute then picks
        // the stylesheet, so a root that uses a prefixed namespace reads as empty and ends in
        // FileNotFoundException.
        doc.LoadXml(invoiceXml);

        // Step 2: Read the 'xmlns' attribute from the root <Faktura> element.
        var namespaceUri = doc.DocumentElement?.GetAttribute("xmlns") ?? string.Empty;

        string xslFilePath = string.Empty;
        // Pobranie bieżącego języka interfejsu użytkownika
        string culture = "en"; // Domyślny język
        
            try
            {
                string currentCulture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                // Only pl, de and en have stylesheets. Any other UI language falls back to en, so
                // fr-FR uses styl_en.xsl.
                if (currentCulture == "pl" || currentCulture == "de" || currentCulture == "en")
                {
                    culture = currentCulture;
                }
            }
            catch
            {
                culture = "en"; // Domyślny język w przypadku błędu
            }
        
        // For example, culture pl with the second namespace resolves to
        // <webroot>/xslt/fa_2/styl_pl.xsl.
        string xslFileName = $"styl_{culture}.xsl";

        // Step 3: Determine which XSL file to use based on the namespace.
        switch (namespaceUri)
        {
            // Each schema namespace has its own folder. An unlisted namespace leaves the path
            // empty.
            case "http://crd.gov.pl/wzor/2021/11/29/11089/":
                // Używamy ścieżki fizycznej w celu załadowania pliku XSLT
                xslFilePath = Path.Combine(_webHostEnvironment.WebRootPath, "xslt", "fa_1", xslFileName);
                break;
            case "http://crd.gov.pl/wzor/2023/06/29/12648/":
                xslFilePath = Path.Combine(_webHostEnvironment.WebRootPath, "xslt", "fa_2", xslFileName);
                break;
            case "http://crd.gov.pl/wzor/2025/06/25/13775/":
                xslFilePath = Path.Combine(_webHostEnvironment.WebRootPath, "xslt", "fa_3", xslFileName);
                break;
        }

        // An unknown namespace and a missing file for the chosen language both end here. There is
        // no fallback to another language's file.
        if (string.IsNullOrEmpty(xslFilePath) || !File.Exists(xslFilePath))
        {
            throw new FileNotFoundException("Nie znaleziono odpowiedniego pliku XSLT do transformacji.", xslFilePath);
        }

        // Step 4: Perform the transformation.
        var transform = new XslCompiledTransform();

        // Create an XmlUrlResolver to handle the external links in <xsl:import> and <xsl:include>
        var resolver = new XmlUrlResolver();

        // Create a settings object that enables the document() function
        var settings = new XsltSettings(true, false); // The 'true' enables document()

        // Load the specific XSLT file, passing in the settings
        transform.Load(xslFilePath, settings, resolver);

        // The XML to be transformed is the original input string
        using (var stringReader = new StringReader(invoiceXml))
        using (var xmlReader = XmlReader.Create(stringReader))
        {
            // The stylesheet was loaded with document() enabled and embedded script disabled. The
            // same resolver serves imports while loading and document() calls while transforming.
            var xpathDoc = new XPathDocument(xmlReader);

            using (var stringWriter = new StringWriter())
            {
                // The writer takes the stylesheet's own output settings, such as method and
                // encoding.
                using (var xmlWriter = XmlWriter.Create(stringWriter, transform.OutputSettings))
                {
                    // Pass the resolver to the Transform method as well
                    transform.Transform(xpathDoc, null, xmlWriter, resolver);
                    return stringWriter.ToString();
                }
            }
        }
    }
}
