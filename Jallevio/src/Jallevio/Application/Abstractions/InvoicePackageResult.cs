/*
 * Pairs XML contents in a dictionary whose string keys compare ordinally and ignore case with
 * optional package metadata.
 */
using KSeF.Client.Core.Models.Invoices;

namespace Jallevio.Application.Abstractions
{
    public class InvoicePackageResult
    {
        public Dictionary<string, string> XmlFiles { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public InvoicePackageMetadata? Metadata { get; set; }
    }
}
