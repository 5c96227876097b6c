/*
 * Returns an invoice as a PDF file for the current company, found either by numeric id or by
 * invoice number. Both endpoints first resolve an id. They then pass the direction ("in" or
 * "out"), the id and a principal carrying the caller's user id to the PDF action.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Api.Exceptions;
using Jallevio.Web.Api.Security;
using Microsoft.AspNetCore.Mvc;

namespace Jallevio.Web.Controllers.Api;

[Route("api/v1/invoices/pdf")]
public class InvoicesPdfController : ApiControllerBase
{
    private readonly GenerateInvoicePdfByIdAction generateInvoicePdfByIdAction;
    private readonly IIncomingInvoiceRepository incomingInvoiceRepository;
    private readonly IOutgoingInvoiceRepository outgoingInvoiceRepository;

    public InvoicesPdfController(
        GenerateInvoicePdfByIdAction generateInvoicePdfByIdAction,
        IIncomingInvoiceRepository incomingInvoiceRepository,
        IOutgoingInvoiceRepository outgoingInvoiceRepository,
        ICompanyContextAccessor contextAccessor) : base(contextAccessor)
    {
        this.generateInvoicePdfByIdAction = generateInvoicePdfByIdAction;
        this.incomingInvoiceRepository = incomingInvoiceRepository;
        this.outgoingInvoiceRepository = outgoingInvoiceRepository;
    }

    [HttpGet("in")]
    public async Task<IActionResult> GetIncomingPdf([FromQuery] long? id, [FromQuery] string? invoiceNumber)
    {
        var invoiceId = await ResolveIncomingInvoiceIdAsync(id, invoiceNumber);
        return await GeneratePdfAsync("in", invoiceId);
    }

    [HttpGet("out")]
    public async Task<IActionResult> GetOutgoingPdf([FromQuery] long? id, [FromQuery] string? invoiceNumber)
    {
        var invoiceId = await ResolveOutgoingInvoiceIdAsync(id, invoiceNumber);
        return await GeneratePdfAsync("out", invoiceId);
    }

    private async Task<IActionResult> GeneratePdfAsync(string type, long invoiceId)
    {
        var fileBytes = await generateInvoicePdfByIdAction.ExecuteAsync(type, invoiceId, BuildClaimsPrincipal());
        // The action signals both a missing invoice and refused access with zero bytes, so they
        // share one 404 message.
        if (fileBytes.Length == 0)
        {
            throw new ApiException(404, "NOT_FOUND", "Invoice not found or access denied.");
        }

        // Example: type "out" and id 42 give the download name out-invoice-42.pdf.
        return File(fileBytes, "application/pdf", $"{type}-invoice-{invoiceId}.pdf");
    }

    private async Task<long> ResolveIncomingInvoiceIdAsync(long? id, string? invoiceNumber)
    {
        // An id wins when both are given; invoiceNumber is then ignored and no company-scoped
        // lookup runs here.
        if (id.HasValue) return id.Value;
        if (string.IsNullOrWhiteSpace(invoiceNumber)) throw new ApiException(400, "VALIDATION_FAILED", "Provide 'id' or 'invoiceNumber'.");

        // The lookup is scoped to the current company, so a number belonging to another company
        // resolves to 404.
        var invoice = await incomingInvoiceRepository.GetByInvoiceNumberAsync(CompanyContext.CompanyId, invoiceNumber);
        return invoice?.Id ?? throw new ApiException(404, "NOT_FOUND", "Invoice not found.");
    }

    private async Task<long> ResolveOutgoingInvoiceIdAsync(long? id, string? invoiceNumber)
    {
        // Uses the same precedence and validation as the incoming resolver, against the outgoing
        // repository.
        if (id.HasValue) return id.Value;
        if (string.IsNullOrWhiteSpace(invoiceNumber)) throw new ApiException(400, "VALIDATION_FAILED", "Provide 'id' or 'invoiceNumber'.");

        var invoice = await outgoingInvoiceRepository.GetByInvoiceNumberAsync(CompanyContext.CompanyId, invoiceNumber);
        return invoice?.Id ?? throw new ApiException(404, "NOT_FOUND", "Invoice not found.");
    }

    /// <summary>
    /// Builds a principal with only a NameIdentifier claim holding the context user id; the PDF
    /// action receives this rather than the request's own user.
    /// </summary>
    private System.Security.Claims.ClaimsPrincipal BuildClaimsPrincipal()
    {
        var claims = new System.Security.Claims.ClaimsIdentity(new[] { 
            new System.Security.Claims.Claim(System.Security.Claims.ClaimTypes.NameIdentifier, CompanyContext.UserId) 
        });
        return new System.Security.Claims.ClaimsPrincipal(claims);
    }
}
