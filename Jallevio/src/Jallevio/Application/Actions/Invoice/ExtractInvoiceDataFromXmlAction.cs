/*
 * Parses an invoice XML string into an InvoiceExtractedData record by reading fixed element names
 * such as P_1, P_2, P_15, Podmiot2 and KodWaluty. Execute parses the text once and hands the same
 * XDocument and root default namespace to each private extractor. Each extractor either takes the
 * first matching descendant or sums all matching ones. Missing or unparsable fields fall back to
 * empty strings, DateTime.MinValue, zero sums or "PLN". Only blank input or a failure during
 * parsing and extraction throws.
 */
using System.Globalization;
using System.Xml.Linq;

namespace Jallevio.Application.Actions.Invoice;

public class ExtractInvoiceDataFromXmlAction
{
    public InvoiceExtractedData Execute(string invoiceXml)
    {
        // The blank check sits outside the try block, so it reaches the caller as
        // ArgumentException rather than being wrapped.
        if (string.IsNullOrWhiteSpace(invoiceXml))
        {
            throw new ArgumentException("XML faktury nie może być pusty", nameof(invoiceXml));
        }

        try
        {
            var doc = XDocument.Parse(invoiceXml);
            // When the root declares no default namespace, GetDefaultNamespace returns the empty
            // namespace, so ns + "P_2" still matches unqualified elements.
            var ns = doc.Root?.GetDefaultNamespace();

            return new InvoiceExtractedData
            {
                InvoiceNumber = ExtractInvoiceNumber(doc, ns),
                IssueDate = ExtractIssueDate(doc, ns),
                SaleDate = ExtractSaleDate(doc, ns),
                ContractorName = ExtractContractorName(doc, ns),
                ContractorVatId = ExtractContractorVatId(doc, ns),
                NetAmount = ExtractNetAmount(doc, ns),
                GrossAmount = ExtractGrossAmount(doc, ns),
                VatAmount = ExtractVatAmount(doc, ns),
                Currency = ExtractCurrency(doc, ns)
            };
        }
        catch (Exception ex)
        {
            // Any failure from parsing or extraction, including malformed XML, is rethrown as
            // InvalidOperationException with the original kept as the inner exception.
            throw new InvalidOperationException($"Błąd podczas parsowania XML faktury: {ex.Message}", ex);
        }
    }

    private string ExtractInvoiceNumber(XDocument doc, XNamespace? ns)
    {
        // Takes the first P_2 anywhere in the document, in document order; an absent element
        // yields an empty string.
        var element = doc.Descendants(ns != null ? ns + "P_2" : "P_2").FirstOrDefault();
        return element?.Value ?? string.Empty;
    }

    private DateTime ExtractIssueDate(XDocument doc, XNamespace? ns)
    {
        var element = doc.Descendants(ns != null ? ns + "P_1" : "P_1").FirstOrDefault();
        // DateTime.TryParse uses the current culture here; an absent element passes null, which
        // fails parsing and gives DateTime.MinValue.
        return DateTime.TryParse(element?.Value, out var date) ? date : DateTime.MinValue;
    }

    private DateTime ExtractSaleDate(XDocument doc, XNamespace? ns)
    {
        var element = doc.Descendants(ns != null ? ns + "P_6" : "P_6").FirstOrDefault();
        // Without a parseable P_6 the sale date copies the issue date, so it can also end up as
        // DateTime.MinValue.
        return (element != null && DateTime.TryParse(element.Value, out var date)) ? date : ExtractIssueDate(doc, ns);
    }

    private string ExtractContractorName(XDocument doc, XNamespace? ns)
    {
        // Only a Nazwa nested under Podmiot2/DaneIdentyfikacyjne is read; a Nazwa outside Podmiot2
        // is ignored.
        var element = doc.Descendants(ns != null ? ns + "Podmiot2" : "Podmiot2")
            .Descendants(ns != null ? ns + "DaneIdentyfikacyjne" : "DaneIdentyfikacyjne")
            .Descendants(ns != null ? ns + "Nazwa" : "Nazwa")
            .FirstOrDefault();
        return element?.Value ?? string.Empty;
    }

	/// <summary>
	/// An NIP element that exists but is empty still wins over NrVatUE and returns an empty string.
	/// </summary>
	private string ExtractContractorVatId(XDocument doc, XNamespace? ns)
	{
		// 1. Najpierw szukamy standardowego Polskiego NIP
		var nipElement = doc.Descendants(ns != null ? ns + "Podmiot2" : "Podmiot2")
			.Descendants(ns != null ? ns + "DaneIdentyfikacyjne" : "DaneIdentyfikacyjne")
			.Descendants(ns != null ? ns + "NIP" : "NIP")
			.FirstOrDefault();

		if (nipElement != null)
		{
			return nipElement.Value;
		}

		// 2. Jeśli nie ma NIP (np. firma zagraniczna), szukamy numeru VAT UE
		var vatUeElement = doc.Descendants(ns != null ? ns + "Podmiot2" : "Podmiot2")
			.Descendants(ns != null ? ns + "DaneIdentyfikacyjne" : "DaneIdentyfikacyjne")
			.Descendants(ns != null ? ns + "NrVatUE" : "NrVatUE")
			.FirstOrDefault();

		return vatUeElement?.Value ?? string.Empty;
	}

	/// <summary>
	/// Matches by local name only, ignoring ns, and sums every P_13_* element plus P_11Netto and
	/// P_11N. Values parse with the invariant culture, so "100.50" counts, while text that fails
	/// parsing is skipped rather than failing the call. For example, P_13_1 = 100.00 and P_13_2 =
	/// 50.00 give 150.00.
	/// </summary>
	private decimal ExtractNetAmount(XDocument doc, XNamespace? ns)
	{
		decimal totalNet = 0;

		// Zbiera wartości netto ze wszystkich stawek VAT na fakturze (P_13_1, P_13_2...)
		var netElements = doc.Descendants()
			.Where(e => e.Name.LocalName.StartsWith("P_13_") || e.Name.LocalName == "P_11Netto" || e.Name.LocalName == "P_11N");

		foreach (var element in netElements)
		{
			if (decimal.TryParse(element.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out var value))
			{
				totalNet += value;
			}
		}

		return totalNet;
	}


	/// <summary>
	/// Example: with no P_15, P_13_1 = 100.00 and P_14_1 = 23.00 give 123.00. A P_15 that fails to
	/// parse falls through to the same net plus VAT sum.
	/// </summary>
	private decimal ExtractGrossAmount(XDocument doc, XNamespace? ns)
	{
		var grossElement = doc.Descendants(ns != null ? ns + "P_15" : "P_15").FirstOrDefault();

		// Jeśli istnieje bezpośrednie pole kwoty brutto (P_15)
		if (grossElement != null && decimal.TryParse(grossElement.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out var grossValue))
		{
			return grossValue;
		}

		// W przeciwnym razie suma netto + suma podatku VAT
		decimal net = ExtractNetAmount(doc, ns);
		decimal vat = ExtractVatAmount(doc, ns);
		return net + vat;
	}


	/// <summary>
	/// Uses the same local-name scan as ExtractNetAmount, over P_14_* names not ending in "W" plus
	/// P_11VAT and P_11V. For example, P_14_1 is added while P_14_1W is left out.
	/// </summary>
	private decimal ExtractVatAmount(XDocument doc, XNamespace? ns)
	{
		decimal totalVat = 0;

		// Zbiera wartości podatku ze wszystkich stawek VAT na fakturze (P_14_1, P_14_2...)
		var vatElements = doc.Descendants()
			.Where(e => (e.Name.LocalName.StartsWith("P_14_") && !e.Name.LocalName.EndsWith("W")) || e.Name.LocalName == "P_11VAT" || e.Name.LocalName == "P_11V");

		foreach (var element in vatElements)
		{
			if (decimal.TryParse(element.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out var value))
			{
				totalVat += value;
			}
		}

		return totalVat;
	}


    private string ExtractCurrency(XDocument doc, XNamespace? ns)
    {
        var element = doc.Descendants(ns != null ? ns + "KodWaluty" : "KodWaluty").FirstOrDefault();
        // A missing KodWaluty defaults to "PLN", matching the default in InvoiceExtractedData.
        return element?.Value ?? "PLN";
    }
}

/// <summary>
/// Plain result carrier: its strings default to empty and Currency to "PLN", while the extractor
/// marks missing dates with DateTime.MinValue.
/// </summary>
public class InvoiceExtractedData
{
    public string InvoiceNumber { get; set; } = string.Empty;
    public DateTime IssueDate { get; set; }
    public DateTime SaleDate { get; set; }
    public string ContractorName { get; set; } = string.Empty;
    public string ContractorVatId { get; set; } = string.Empty;
    public decimal NetAmount { get; set; }
    public decimal GrossAmount { get; set; }
    public decimal VatAmount { get; set; }
    public string Currency { get; set; } = "PLN";
}
