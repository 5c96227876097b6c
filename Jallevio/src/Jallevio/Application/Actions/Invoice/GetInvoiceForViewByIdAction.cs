/*
 * Builds the view model for showing one incoming or outgoing invoice to the signed-in user.
 * ExecuteAsync loads the invoice by type and checks the user's membership in the invoice's
 * company. It renders the stored XML through GetInvoicePreviewHtmlAction and maps the entity to
 * InvoiceMetadata with MapToMetadata. A missing NameIdentifier claim, a missing invoice or a
 * non-member returns null, while an unrecognised type throws ArgumentException.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using System.Security.Claims;

namespace Jallevio.Application.Actions.Invoice
{
    public class GetInvoiceForViewByIdAction
    {
        private readonly IIncomingInvoiceRepository _incomingInvoiceRepository;
        private readonly IOutgoingInvoiceRepository _outgoingInvoiceRepository;
        private readonly ICompanyUserRepository _companyUserRepository;
        private readonly IWebHostEnvironment _webHostEnvironment;
        private readonly GetInvoicePreviewHtmlAction _getInvoicePreviewHtmlAction;

        public GetInvoiceForViewByIdAction(
            IIncomingInvoiceRepository incomingInvoiceRepository,
            IOutgoingInvoiceRepository outgoingInvoiceRepository,
            ICompanyUserRepository companyUserRepository,
            IWebHostEnvironment webHostEnvironment,
            GetInvoicePreviewHtmlAction getInvoicePreviewHtmlAction)
        {
            _incomingInvoiceRepository = incomingInvoiceRepository;
            _outgoingInvoiceRepository = outgoingInvoiceRepository;
            _companyUserRepository = companyUserRepository;
            _webHostEnvironment = webHostEnvironment;
            _getInvoicePreviewHtmlAction = getInvoicePreviewHtmlAction;
        }

        public async Task<InvoiceForView?> ExecuteAsync(string type, long invoiceId, ClaimsPrincipal user)
        {
            var userId = user.FindFirstValue(ClaimTypes.NameIdentifier);

            if (userId is null)
            {
                return null;
            }

            string? invoiceUpo = null;
            string invoiceXml;
            // Held as object so the shared path after the branch can pass either entity type to
            // MapToMetadata.
            object invoiceEntity;
            int companyId;

            if (type.Equals("in", StringComparison.OrdinalIgnoreCase))
            {
                var invoice = await _incomingInvoiceRepository.GetByIdAsync(invoiceId);
                if (invoice is null) return null;
                companyId = invoice.CompanyId;
                invoiceXml = invoice.InvoiceXml;
                invoiceEntity = invoice;
            }
            else if (type.Equals("out", StringComparison.OrdinalIgnoreCase))
            {
                var invoice = await _outgoingInvoiceRepository.GetByIdAsync(invoiceId);
                if (invoice is null)
                {
                    return null;
                }
                companyId = invoice.CompanyId;
                invoiceXml = invoice.InvoiceXml;
                // Only outgoing invoices carry a UPO; for incoming ones InvoiceUpo stays null.
                invoiceUpo = invoice.InvoiceUpo;
                invoiceEntity = invoice;
            }
            else
            {
                throw new ArgumentException("Invalid invoice type specified.", nameof(type));
            }

            // Membership is checked once after both branches, against the company of whichever
            // invoice was loaded, so the XML is only rendered for members.
            if (!await _companyUserRepository.IsUserInCompanyAsync(userId, companyId))
            {
                return null;
            }

            // Delegowanie transformacji do zewnętrznego Actiona
            string transformedHtml = await _getInvoicePreviewHtmlAction.ExecuteAsync(invoiceXml);
            InvoiceMetadata metadata = MapToMetadata(invoiceEntity);

            return new InvoiceForView
            {
                TransformedHtml = transformedHtml,
                Metadata = metadata,
                InvoiceUpo = invoiceUpo
            };
        }

 
        /// <summary>
        /// Pattern-matches on the runtime type. Incoming invoices keep their SubjectRole and are
        /// labelled "Przychodząca", while outgoing ones get a null SubjectRole and "Wychodząca".
        /// Any other object throws ArgumentException, though ExecuteAsync only passes the two
        /// loaded entity types.
        /// </summary>
        private InvoiceMetadata MapToMetadata(object invoice)
        {
            return invoice switch
            {
                Domain.Invoices.IncomingInvoice inv => new InvoiceMetadata
                {
                    Status = inv.Status,
                    KsefReferenceNumber = inv.KsefReferenceNumber,
                    KsefErrorMessage = inv.LastErrorMessage,
                    IssueDate = inv.IssueDate,
                    CreatedAt = inv.CreatedAt,
                    UpdatedAt = inv.UpdatedAt,
                    InvoiceNumber = inv.InvoiceNumber,
                    InvoiceType = "Przychodząca",
                    SubjectRole = inv.SubjectRole,
                },
                Domain.Invoices.OutgoingInvoice inv => new InvoiceMetadata
                {
                    Status = inv.Status,
                    KsefReferenceNumber = inv.KsefReferenceNumber,
                    KsefErrorMessage = inv.LastErrorMessage,
                    IssueDate = inv.IssueDate,
                    CreatedAt = inv.CreatedAt,
                    UpdatedAt = inv.UpdatedAt,
                    InvoiceNumber = inv.InvoiceNumber,
                    InvoiceType = "Wychodząca",
                    SubjectRole = null!
                },
                _ => throw new ArgumentException("Unknown invoice type for metadata mapping.", nameof(invoice))
            };
        }
    }
}
