/*
 * Produces preview HTML for invoice XML by awaiting TransformXmlToHtmlAction and returning its
 * result unchanged, the same transformer GenerateInvoicePdfByIdAction uses before PDF conversion.
 */
using Jallevio.Application.Abstractions;
using Microsoft.Extensions.Configuration;

namespace Jallevio.Application.Actions.Invoice
{
    public class GetInvoicePreviewHtmlAction
    {
        private readonly TransformXmlToHtmlAction transformXmlToHtmlAction;

        public GetInvoicePreviewHtmlAction(TransformXmlToHtmlAction transformXmlToHtmlAction)
        {
            this.transformXmlToHtmlAction = transformXmlToHtmlAction;
        }
        public async Task<string> ExecuteAsync(string invoiceXml)
        {
            return await transformXmlToHtmlAction.ExecuteAsync(invoiceXml);
        }
    }
}
