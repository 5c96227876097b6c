/*
 * Produces a PDF of a stored incoming or outgoing invoice for the signed-in user. ExecuteAsync
 * reads the user id from the NameIdentifier claim, and GetInvoiceXmlAsync returns the invoice XML
 * only when that user belongs to the invoice's company. TransformXmlToHtmlAction then renders
 * HTML, which Syncfusion's HtmlToPdfConverter turns into PDF bytes. A missing claim, a missing
 * invoice or a non-member all yield an empty byte array rather than an error.
 */
using Jallevio.Application.Abstractions;
using Microsoft.AspNetCore.Hosting;
using Syncfusion.HtmlConverter;
using System.Security.Claims;

namespace Jallevio.Application.Actions.Invoice
{
    public class GenerateInvoicePdfByIdAction
    {
        private readonly IIncomingInvoiceRepository _incomingInvoiceRepository;
        private readonly IOutgoingInvoiceRepository _outgoingInvoiceRepository;
        private readonly ICompanyUserRepository _companyUserRepository;
        private readonly IWebHostEnvironment _webHostEnvironment;
        private readonly TransformXmlToHtmlAction _transformXmlToHtmlAction;

        public GenerateInvoicePdfByIdAction(
            IIncomingInvoiceRepository incomingInvoiceRepository,
            IOutgoingInvoiceRepository outgoingInvoiceRepository,
            ICompanyUserRepository companyUserRepository,
            IWebHostEnvironment webHostEnvironment,
            TransformXmlToHtmlAction transformXmlToHtmlAction)
        {
            _incomingInvoiceRepository = incomingInvoiceRepository;
            _outgoingInvoiceRepository = outgoingInvoiceRepository;
            _companyUserRepository = companyUserRepository;
            _webHostEnvironment = webHostEnvironment;
            _transformXmlToHtmlAction = transformXmlToHtmlAction;
        }

        public async Task<byte[]> ExecuteAsync(string type, long invoiceId, ClaimsPrincipal user)
        {
            var userId = user.FindFirstValue(ClaimTypes.NameIdentifier);
            if (userId is null)
            {
                return Array.Empty<byte>();
            }

            var invoiceXml = await GetInvoiceXmlAsync(type, invoiceId, userId);

            // Not found, not in the company and stored XML that is empty all end here and look the
            // same to the caller.
            if (string.IsNullOrEmpty(invoiceXml))
            {
                return Array.Empty<byte>();
            }

            string transformedHtml = await _transformXmlToHtmlAction.ExecuteAsync(invoiceXml);

            var converter = new HtmlToPdfConverter();
            // WebRootPath is passed as the base path so relative resources in the HTML resolve
            // against the web root.
            var document = converter.Convert(transformedHtml, _webHostEnvironment.WebRootPath);

            using var ms = new MemoryStream();
            document.Save(ms);
            // Close(true) runs after Save so the document is fully written to the stream before
            // its resources are released.
            document.Close(true);

            return ms.ToArray();
        }

        /// <summary>
        /// The type "in" or "out" is matched case-insensitively; any other value throws
        /// ArgumentException, which ExecuteAsync does not catch. Returns null when the invoice is
        /// absent or the user is not in its company.
        /// </summary>
        private async Task<string?> GetInvoiceXmlAsync(string type, long invoiceId, string userId)
        {
            string? invoiceXml = null;
            int companyId;

            if (type.Equals("in", StringComparison.OrdinalIgnoreCase))
            {
                var invoice = await _incomingInvoiceRepository.GetByIdAsync(invoiceId);
                if (invoice != null)
                {
                    companyId = invoice.CompanyId;
                    if (await _companyUserRepository.IsUserInCompanyAsync(userId, companyId))
                    {
                        invoiceXml = invoice.InvoiceXml;
                    }
                }
            }
            else if (type.Equals("out", StringComparison.OrdinalIgnoreCase))
            {
                var invoice = await _outgoingInvoiceRepository.GetByIdAsync(invoiceId);
                if (invoice != null)
                {
                    companyId = invoice.CompanyId;
                    if (await _companyUserRepository.IsUserInCompanyAsync(userId, companyId))
                    {
                        invoiceXml = invoice.InvoiceXml;
                    }
                }
            }
            else
            {
                throw new ArgumentException("Invalid invoice type specified.", nameof(type));
            }

            return invoiceXml;
        }
    }
}
