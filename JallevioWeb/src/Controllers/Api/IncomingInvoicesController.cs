/*
 * Serves a company's incoming invoices over HTTP. One endpoint starts a background import from
 * KSeF and returns a job id; another returns stored invoices with their XML. The import checks, in
 * order, the PIN header, the company's last import time and KSeF authentication, then hands the
 * access token and parsed groups to the job service. Reading invoices also marks every returned
 * invoice as exported.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Invoice;
using KSeF.Client.Core.Models.Invoices;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Api.Contracts;
using Jallevio.Web.Api.Exceptions;
using Jallevio.Web.Api.Jobs;
using Jallevio.Web.Api.Security;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Mvc;

namespace Jallevio.Web.Controllers.Api;

[Route("api/v1/invoices/in")]
public class IncomingInvoicesController : ApiControllerBase
{
    /// <summary>
    /// Minimum gap between imports, compared against the company's last import timestamp in
    /// StartImport.
    /// </summary>
    private static readonly TimeSpan ImportThrottle = TimeSpan.FromMinutes(15);

    private readonly GetIncomingInvoicesReadyForExportAction getIncomingInvoicesAction;
    private readonly MarkIncomingInvoicesExportedToErpAction markExportedAction;
    private readonly IKsefAccessTokenService ksefAccessTokenService;
    private readonly IImportJobService importJobService;
    private readonly ICompanyRepository companyRepository;

    public IncomingInvoicesController(
        GetIncomingInvoicesReadyForExportAction getIncomingInvoicesAction,
        MarkIncomingInvoicesExportedToErpAction markExportedAction,
        IKsefAccessTokenService ksefAccessTokenService,
        IImportJobService importJobService,
        ICompanyRepository companyRepository,
        ICompanyContextAccessor contextAccessor)
        : base(contextAccessor)
    {
        this.getIncomingInvoicesAction = getIncomingInvoicesAction;
        this.markExportedAction = markExportedAction;
        this.ksefAccessTokenService = ksefAccessTokenService;
        this.importJobService = importJobService;
        this.companyRepository = companyRepository;
    }

    [HttpPost("import")]
    public async Task<ActionResult<ApiResponse<object>>> StartImport([FromBody] IncomingImportRequest request, CancellationToken cancellationToken)
    {
        // Read first, so a request without the PIN header fails with 400 before any repository or
        // KSeF call.
        var pin = ReadKsefPin();
        
        // 15-minute throttle for import - check company settings
        var company = await companyRepository.GetByIdAsync(CompanyContext.CompanyId) ?? throw new ApiException(404, "NOT_FOUND", "Company not found.");
        // Example: an import 10 minutes ago gives 10 < 15 and a 429, while one 20 minutes ago
        // passes. A company with no recorded import always passes.
        if (company.IncomingInvoicesLastImportAtUtc.HasValue && DateTimeOffset.UtcNow - company.IncomingInvoicesLastImportAtUtc.Value < ImportThrottle)
        {
            throw new ApiException(429, "KSEF_IMPORT_TOO_SOON", "Incoming import was executed less than 15 minutes ago.");
        }

        var auth = await ksefAccessTokenService.AuthenticateAsync(CompanyContext.UserId, CompanyContext.CompanyId, pin, cancellationToken);
        // ParseGroups is lazy, so an unknown group raises its 400 only when the sequence is
        // enumerated, which is after authentication has already succeeded.
        var modes = ParseGroups(request.Groups);
        var jobId = await importJobService.StartImportAsync(CompanyContext.CompanyId, CompanyContext.UserId, auth.AccessToken, request.OverrideStartDates, modes, cancellationToken);

        // Returns 202 Accepted because the import runs in the job service; the client keeps the
        // jobId to follow it.
        return Accepted(ApiResponse<object>.FromData(new { jobId }));
    }

    [HttpGet]
    public async Task<ActionResult<ApiResponse<IncomingInvoicesResponse>>> GetIncoming([FromQuery] string? group = null)
    {
        // A missing group query value is treated as "all".
        var result = await getIncomingInvoicesAction.ExecuteAsync(CompanyContext.CompanyId, group ?? "all");
        
        // KsefSentAtUtc is filled from the invoice's UpdatedAt timestamp, not from a dedicated
        // send time.
        var payload = result.Select(invoice => new IncomingInvoiceResource
        {
            Id = invoice.Id,
            InvoiceNumber = invoice.InvoiceNumber,
            KsefReferenceNumber = invoice.KsefReferenceNumber,
            KsefSentAtUtc = invoice.UpdatedAt,
            SubjectRole = invoice.SubjectRole,
            Xml = invoice.InvoiceXml
        }).ToList();

        // Marks every invoice in the payload before responding; if marking throws, the caller
        // receives no invoices.
        await markExportedAction.ExecuteAsync(payload.Select(p => p.Id));
        return Success(new IncomingInvoicesResponse { Invoices = payload });
    }

    /// <summary>
    /// Behaves the same as the default GET, exposed under a second route.
    /// </summary>
    [HttpGet("local")]
    public Task<ActionResult<ApiResponse<IncomingInvoicesResponse>>> GetIncomingLocal([FromQuery] string? group = null)
        => GetIncoming(group);

    private string ReadKsefPin()
    {
        var pin = HttpContext.Request.Headers["X-KSeF-PIN"].FirstOrDefault();
        if (string.IsNullOrWhiteSpace(pin))
        {
            throw new ApiException(StatusCodes.Status400BadRequest, "VALIDATION_FAILED", "X-KSeF-PIN header is required.");
        }

        return pin;
    }

    /// <summary>
    /// Null or empty input yields an empty set. Names match case-insensitively, so "Subject2" maps
    /// to Subject2.
    /// </summary>
    private IEnumerable<InvoiceSubjectType> ParseGroups(IEnumerable<string>? groups)
    {
        if (groups is null || !groups.Any()) return Array.Empty<InvoiceSubjectType>();

        return groups.Select(g => g.ToLowerInvariant() switch
        {
            "subject2" => InvoiceSubjectType.Subject2,
            "subject3" => InvoiceSubjectType.Subject3,
            "authorized" => InvoiceSubjectType.SubjectAuthorized,
            _ => throw new ApiException(400, "VALIDATION_FAILED", $"Unknown group '{g}'.")
        });
    }
}
