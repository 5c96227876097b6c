/*
 * Converts a Faktura model to an XML string and back.
 */
using Jallevio.Application.KSeF.FA_3;

namespace Jallevio.Application.Abstractions
{
    public interface IXmlInvoiceSerializer
    {
        string Serialize(Faktura model);
        Faktura Deserialize(string xml);
    }
}
