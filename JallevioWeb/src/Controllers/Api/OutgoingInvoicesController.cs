/*
 * Provides an HTTP API for the current company's outgoing invoices, with the company taken from
 * CompanyContext. Requests carry invoice XML, which is deserialized into a Faktura and checked by
 * VerifyInvoiceAction. Create also extracts summary fields from the raw XML and stores an
 * OutgoingInvoice whose status records whether that check passed. Sending to KSeF reads a PIN
 * header, checks the stored status, obtains an access token and reloads the invoice to report its
 * new state. Lookups here are scoped to the company id, and rejections made here are raised as
 * ApiException with an HTTP status and an error code.
 */
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Api;
using Jallevio.Web.Api.Contracts;
using Jallevio.Web.Api.Exceptions;
using Jallevio.Web.Api.Security;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Mvc;

namespace Jallevio.Web.Controllers.Api;

[Route("api/v1/invoices")]
public class OutgoingInvoicesController : ApiControllerBase
{
    private readonly IXmlInvoiceSerializer xmlInvoiceSerializer;
    private readonly VerifyInvoiceAction verifyInvoiceAction;
    private readonly ExtractInvoiceDataFromXmlAction extractInvoiceDataFromXmlAction;
    private readonly AddOutgoingInvoiceAction addOutgoingInvoiceAction;
    private readonly IOutgoingInvoiceRepository outgoingInvoiceRepository;
    private readonly IInvoiceStateRepository invoiceStateRepository;
    private readonly GetOutgoingInvoiceByNumberAction getOutgoingInvoiceByNumberAction;
    private readonly GetOutgoingInvoiceByKsefReferenceNumberAction getOutgoingInvoiceByKsefReferenceNumberAction;
    private readonly SendInvoicesToKsefAction sendInvoicesToKsefAction;
    private readonly IKsefAccessTokenService ksefAccessTokenService;

    /// <summary>
    /// contextAccessor goes to ApiControllerBase, and the CompanyContext read below for CompanyId
    /// and UserId comes from that base class.
    /// </summary>
    public OutgoingInvoicesController(
        IXmlInvoiceSerializer xmlInvoiceSerializer,
        VerifyInvoiceAction verifyInvoiceAction,
        ExtractInvoiceDataFromXmlAction extractInvoiceDataFromXmlAction,
        AddOutgoingInvoiceAction addOutgoingInvoiceAction,
        IOutgoingInvoiceRepository outgoingInvoiceRepository,
        IInvoiceStateRepository invoiceStateRepository,
        GetOutgoingInvoiceByNumberAction getOutgoingInvoiceByNumberAction,
        GetOutgoingInvoiceByKsefReferenceNumberAction getOutgoingInvoiceByKsefReferenceNumberAction,
        SendInvoicesToKsefAction sendInvoicesToKsefAction,
        IKsefAccessTokenService ksefAccessTokenService,
        ICompanyContextAccessor contextAccessor)
        : base(contextAccessor)
    {
        this.xmlInvoiceSerializer = xmlInvoiceSerializer;
        this.verifyInvoiceAction = verifyInvoiceAction;
        this.extractInvoiceDataFromXmlAction = extractInvoiceDataFromXmlAction;
        this.addOutgoingInvoiceAction = addOutgoingInvoiceAction;
        this.outgoingInvoiceRepository = outgoingInvoiceRepository;
        this.invoiceStateRepository = invoiceStateRepository;
        this.getOutgoingInvoiceByNumberAction = getOutgoingInvoiceByNumberAction;
        this.getOutgoingInvoiceByKsefReferenceNumberAction = getOutgoingInvoiceByKsefReferenceNumberAction;
        this.sendInvoicesToKsefAction = sendInvoicesToKsefAction;
        this.ksefAccessTokenService = ksefAccessTokenService;
    }

    [HttpPost("validate")]
    public async Task<ActionResult<ApiResponse<ValidateInvoiceResponse>>> Validate(
        [FromBody] ValidateInvoiceRequest request)
    {
        // The direction comparison ignores case, so "OUT" is accepted. A null value or any other
        // value, such as "in", ends in a 400 before the XML is parsed.
        if (!string.Equals(request.Direction, "out", StringComparison.OrdinalIgnoreCase))
        {
            throw new ApiException(400, "VALIDATION_FAILED", "Only outgoing invoice validation is supported.");
        }

        var invoice = DeserializeFaktura(request.Xml);
        // An invoice that fails verification still gets a success response, with IsValid false and
        // the errors listed; it is not an HTTP error here.
        var validation = await verifyInvoiceAction.ExecuteAsync(invoice);

        return Success(new ValidateInvoiceResponse
        {
            IsValid = validation.IsValid,
            Errors = validation.Errors
        });
    }

    [HttpPost("out")]
    public async Task<ActionResult<ApiResponse<CreateOutgoingInvoiceResponse>>> Create(
        [FromBody] CreateOutgoingInvoiceRequest request)
    {
        var invoice = DeserializeFaktura(request.Xml);
        // Verification does not block creation. An invoice that fails it is still saved with
        // InvalidState, which EnsureSendableInvoiceAsync later refuses to send.
        var validation = await verifyInvoiceAction.ExecuteAsync(invoice);
        var extracted = extractInvoiceDataFromXmlAction.Execute(request.Xml);

        // Duplicate numbers are checked within the current company only, so two companies can each
        // hold invoice FV-1. A match ends in a 409 before anything is stored.
        var duplicate = await outgoingInvoiceRepository.ExistsByInvoiceNumberAsync(CompanyContext.CompanyId, extracted.InvoiceNumber);
        if (duplicate)
        {
            throw new ApiException(409, "DUPLICATE_INVOICE_NUMBER", "Invoice with the same number already exists.");
        }

        var domain = BuildOutgoingInvoice(request.Xml, extracted, validation.IsValid);
        var saved = await addOutgoingInvoiceAction.ExecuteAsync(domain);

        return Success(new CreateOutgoingInvoiceResponse
        {
            Id = saved.Id,
            InvoiceNumber = saved.InvoiceNumber,
            Status = saved.Status
        });
    }

    /// <summary>
    /// Behaves exactly like Create, including the duplicate check and status assignment; no call to
    /// KSeF is made.
    /// </summary>
    [HttpPost("out/send/local")]
    public Task<ActionResult<ApiResponse<CreateOutgoingInvoiceResponse>>> SendLocal(
        [FromBody] CreateOutgoingInvoiceRequest request)
    {
        return Create(request);
    }

    [HttpPost("out/send/ksef")]
    public async Task<ActionResult<ApiResponse<SendInvoiceResponse>>> SendToKsef(
        [FromBody] SendInvoiceRequest request,
        CancellationToken cancellationToken)
    {
        // The PIN header and the invoice's sendable status are checked before authentication. A
        // request that lacks the header or names an unsendable invoice therefore fails without
        // calling the token service.
        var pin = ReadKsefPin();
        var invoice = await EnsureSendableInvoiceAsync(request.InvoiceNumber);

        var token = await ksefAccessTokenService.AuthenticateAsync(
            CompanyContext.UserId,
            CompanyContext.CompanyId,
            pin,
            cancellationToken);

        // The send action takes a list, so the one invoice is wrapped in a single-item list and
        // sent with the access token from the previous step.
        var sendResult = await sendInvoicesToKsefAction.ExecuteAsync(
            new List<OutgoingInvoice> { invoice },
            token.AccessToken,
            cancellationToken);

        // The response is built from a fresh lookup by invoice number, not from the object that
        // was sent, so Status and KsefReferenceNumber show what is stored after the send. If that
        // lookup returns null, the request ends in a 500.
        var updated = await getOutgoingInvoiceByNumberAction.ExecuteAsync(CompanyContext.CompanyId, invoice.InvoiceNumber);
        var invoiceAfterSend = updated ?? throw new ApiException(500, "INTERNAL_ERROR", "Failed to reload invoice after sending to KSeF.");

        return Success(new SendInvoiceResponse
        {
            InvoiceNumber = invoiceAfterSend.InvoiceNumber,
            Status = invoiceAfterSend.Status,
            KsefReferenceNumber = invoiceAfterSend.KsefReferenceNumber
        });
    }

    [HttpGet("ksefid")]
    public async Task<ActionResult<ApiResponse<KsefIdResponse>>> GetKsefId([FromQuery] string? invoiceNumber)
    {
        // A whitespace-only number counts as missing and gives a 400.
        if (string.IsNullOrWhiteSpace(invoiceNumber))
        {
            throw new ApiException(400, "VALIDATION_FAILED", "Query parameter 'invoiceNumber' is required.");
        }

        var invoice = await getOutgoingInvoiceByNumberAction.ExecuteAsync(CompanyContext.CompanyId, invoiceNumber);
        if (invoice is null)
        {
            throw new ApiException(404, "NOT_FOUND", "Invoice not found.");
        }

        return Success(new KsefIdResponse
        {
            InvoiceNumber = invoice.InvoiceNumber,
            KsefReferenceNumber = invoice.KsefReferenceNumber,
            KsefSentAtUtc = invoice.UpdatedAt
        });
    }

    [HttpGet("upo")]
    public async Task<ActionResult<ApiResponse<UpoResponse>>> GetUpo(
        [FromQuery] string? invoiceNumber,
        [FromQuery] string? ksefId)
    {
        var hasInvoiceNumber = !string.IsNullOrWhiteSpace(invoiceNumber);
        var hasKsefId = !string.IsNullOrWhiteSpace(ksefId);
        // Equal flags reject both bad cases at once: no parameter given (false == false) and both
        // given (true == true). Only a request with exactly one of them gets past this check.
        if (hasInvoiceNumber == hasKsefId)
        {
            throw new ApiException(400, "VALIDATION_FAILED", "Provide exactly one of 'invoiceNumber' or 'ksefId'.");
        }

        OutgoingInvoice? invoice = null;
        if (hasInvoiceNumber)
        {
            invoice = await getOutgoingInvoiceByNumberAction.ExecuteAsync(CompanyContext.CompanyId, invoiceNumber!);
        }
        else if (hasKsefId)
        {
            invoice = await getOutgoingInvoiceByKsefReferenceNumberAction.ExecuteAsync(CompanyContext.CompanyId, ksefId!);
        }

        if (invoice is null)
        {
            throw new ApiException(404, "NOT_FOUND", "Invoice not found.");
        }

        // A found invoice with no stored UPO gets a 404 with its own message, so callers can tell
        // it apart from an unknown invoice.
        if (string.IsNullOrWhiteSpace(invoice.InvoiceUpo))
        {
            throw new ApiException(404, "NOT_FOUND", "UPO not available for this invoice.");
        }

        return Success(new UpoResponse
        {
            InvoiceNumber = invoice.InvoiceNumber,
            KsefReferenceNumber = invoice.KsefReferenceNumber,
            UpoXml = invoice.InvoiceUpo
        });
    }

    /// <summary>
    /// Any exception from the serializer, whatever its type, becomes a 400 whose message includes
    /// the original exception text.
    /// </summary>
    private Faktura DeserializeFaktura(string xml)
    {
        try
        {
            return xmlInvoiceSerializer.Deserialize(xml);
        }
        catch (Exception ex)
        {
            throw new ApiException(400, "VALIDATION_FAILED", "Invalid XML payload: " + ex.Message);
        }
    }

    private OutgoingInvoice BuildOutgoingInvoice(
        string xml,
        InvoiceExtractedData extracted,
        bool isValid)
    {
        // The UTC time is read once, so CreatedAt, UpdatedAt and any defaulted dates hold the same
        // value.
        var now = DateTime.UtcNow;

        // An extracted date equal to DateTime.MinValue is replaced by the current time, so such an
        // invoice gets an IssueDate or SaleDate equal to CreatedAt. Status is InvalidState when
        // verification failed and ValidState otherwise, with both values taken from the state
        // repository.
        return new OutgoingInvoice
        {
            CompanyId = CompanyContext.CompanyId,
            InvoiceXml = xml,
            InvoiceNumber = extracted.InvoiceNumber,
            IssueDate = extracted.IssueDate == DateTime.MinValue ? now : extracted.IssueDate,
            SaleDate = extracted.SaleDate == DateTime.MinValue ? now : extracted.SaleDate,
            ContractorName = extracted.ContractorName,
            ContractorVatId = extracted.ContractorVatId,
            NetAmount = extracted.NetAmount,
            GrossAmount = extracted.GrossAmount,
            VatAmount = extracted.VatAmount,
            Currency = extracted.Currency,
            Status = isValid ? invoiceStateRepository.ValidState : invoiceStateRepository.InvalidState,
            CreatedAt = now,
            UpdatedAt = now
        };
    }

    private async Task<OutgoingInvoice> EnsureSendableInvoiceAsync(string invoiceNumber)
    {
        var invoice = await getOutgoingInvoiceByNumberAction.ExecuteAsync(CompanyContext.CompanyId, invoiceNumber);
        if (invoice is null)
        {
            throw new ApiException(404, "NOT_FOUND", "Invoice not found.");
        }

        // Three states pass the first check, but InvalidState is rejected right after with a 422.
        // In effect only ValidState and SentErrorState can be sent: an invoice in SentErrorState
        // is sent again, and any status outside these three gets a 409.
        var allowedStatuses = new[]
        {
            invoiceStateRepository.ValidState,
            invoiceStateRepository.InvalidState,
            invoiceStateRepository.SentErrorState
        };

        if (!allowedStatuses.Contains(invoice.Status))
        {
            throw new ApiException(409, "CONFLICT", "Invoice is not in a sendable state.");
        }

        if (invoice.Status == invoiceStateRepository.InvalidState)
        {
            throw new ApiException(422, "VALIDATION_FAILED", "Invoice must pass validation before sending to KSeF.");
        }

        return invoice;
    }

    private string ReadKsefPin()
    {
        // Only the first value of the X-KSeF-PIN header is used; a missing, empty or whitespace
        // value gives a 400.
        var pin = HttpContext.Request.Headers["X-KSeF-PIN"].FirstOrDefault();
        if (string.IsNullOrWhiteSpace(pin))
        {
            throw new ApiException(400, "VALIDATION_FAILED", "X-KSeF-PIN header is required.");
        }

        return pin;
    }
}
