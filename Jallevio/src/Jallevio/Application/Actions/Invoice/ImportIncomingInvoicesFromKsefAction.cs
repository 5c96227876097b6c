/*
 * Imports a company's incoming invoices from KSeF inside one unit-of-work transaction.
 * ExecuteAsync applies a per-company throttle, picks the subject types to fetch and loops over
 * them through ProcessSubjectTypeAsync. For each type, that method requests an encrypted export
 * from a continuation date, polls until the package is ready, then downloads, decrypts and unzips
 * it, and upserts invoices keyed by KSeF number. The shared Company instance carries state between
 * the steps: its per-subject continuation dates and last-import timestamp are changed in memory
 * and saved once, just before commit.
 */
using Infra.Abstractions.Data;
using KSeF.Client.Core.Exceptions;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;
using Jallevio.Application.Abstractions;
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Domain.Company;
using Jallevio.Domain.Invoices;
using Microsoft.Extensions.Localization;

namespace Jallevio.Application.Actions.Invoice;

/// <summary>
/// Each call imports for one company; the only state kept across calls is the injected
/// dependencies.
/// </summary>
public class ImportIncomingInvoicesFromKsefAction
{
    /// <summary>
    /// Minimum gap between two imports for the same company, measured from
    /// IncomingInvoicesLastImportAtUtc.
    /// </summary>
    private const int ThrottleMinutes = 15;
    /// <summary>
    /// Status given only to newly created invoices; updating an existing invoice leaves its status
    /// as it is.
    /// </summary>
    private const string ReceivedFromKsefStatus = "InvoiceState_ReceivedFromKsef";

    private readonly IKSeFClient ksefClient;
    private readonly ICryptographyService cryptographyService;
    private readonly IIncomingInvoiceRepository incomingInvoiceRepository;
    private readonly ICompanyRepository companyRepository;
    private readonly IInvoiceStateRepository invoiceStateRepository;
    private readonly IInvoiceExportPackageService packageService;
    private readonly ISubjectRoleRepository subjectRoleRepository;
    private readonly IUnitOfWork unitOfWork;
    private readonly IStringLocalizer localizer;

    /// <summary>
    /// Each dependency is required, so any null argument throws ArgumentNullException here rather
    /// than failing later during an import.
    /// </summary>
    public ImportIncomingInvoicesFromKsefAction(
        IKSeFClient ksefClient,
        ICryptographyService cryptographyService,
        IIncomingInvoiceRepository incomingInvoiceRepository,
        ICompanyRepository companyRepository,
        IInvoiceStateRepository invoiceStateRepository,
        IInvoiceExportPackageService packageService,
        ISubjectRoleRepository subjectRoleRepository,
        IUnitOfWork unitOfWork,
        IStringLocalizer localizer)
    {
        this.ksefClient = ksefClient ?? throw new ArgumentNullException(nameof(ksefClient));
        this.cryptographyService = cryptographyService ?? throw new ArgumentNullException(nameof(cryptographyService));
        this.incomingInvoiceRepository =
            incomingInvoiceRepository ?? throw new ArgumentNullException(nameof(incomingInvoiceRepository));
        this.companyRepository = companyRepository ?? throw new ArgumentNullException(nameof(companyRepository));
        this.invoiceStateRepository =
            invoiceStateRepository ?? throw new ArgumentNullException(nameof(invoiceStateRepository));
        this.packageService = packageService ?? throw new ArgumentNullException(nameof(packageService));
        this.subjectRoleRepository =
            subjectRoleRepository ?? throw new ArgumentNullException(nameof(subjectRoleRepository));
        this.unitOfWork = unitOfWork ?? throw new ArgumentNullException(nameof(unitOfWork));
        this.localizer = localizer ?? throw new ArgumentNullException(nameof(localizer));
    }

    /// <summary>
    /// Returns accumulated counts for all subject types, or an ErrorMessage when the company is
    /// missing, throttled or a subject type cannot be processed. Success is set after commit even
    /// when some subject types reported errors or ErrorCount is above zero.
    /// </summary>
    public async Task<ImportIncomingResult> ExecuteAsync(
        int companyId,
        string accessToken,
        IncomingInvoiceImportStartDates firstImportStartDates,
        IEnumerable<InvoiceSubjectType>? subjectFilter = null,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(accessToken);

        var result = new ImportIncomingResult();

        // Wczytaj firmę
        var company = await companyRepository.GetByIdAsync(companyId);
        if (company is null)
        {
            result.ErrorMessage = localizer["Invoice_CompanyNotFound"];
            return result;
        }

        // Sprawdź throttle
        if (company.IncomingInvoicesLastImportAtUtc.HasValue)
        {
            // The throttle is checked on the first, non-transactional read. For example, a last
            // import 9.25 minutes ago gives 9.25 < 15, so the method returns with "9.3" in the
            // message; at 15 minutes or later the import proceeds.
            var timeSinceLastImport = DateTime.UtcNow - company.IncomingInvoicesLastImportAtUtc.Value;
            if (timeSinceLastImport.TotalMinutes < ThrottleMinutes)
            {
                var timeStr = timeSinceLastImport.TotalMinutes.ToString("F1",
                    System.Globalization.CultureInfo.InvariantCulture);
                result.ErrorMessage = localizer["Invoice_ImportThrottleLimit", ThrottleMinutes, timeStr];
                return result;
            }
        }

        // Keeps only the three supported subject types and removes duplicates; a null filter means
        // all three. For example, a filter of Subject2, Subject2 and another type yields just
        // Subject2.
        var subjectTypes = (subjectFilter?
            .Where(st => st is InvoiceSubjectType.Subject2 or InvoiceSubjectType.Subject3
                or InvoiceSubjectType.SubjectAuthorized)
            .Distinct()
            .ToArray())
            ?? [InvoiceSubjectType.Subject2, InvoiceSubjectType.Subject3, InvoiceSubjectType.SubjectAuthorized];

        // A filter with no supported types falls back to all three instead of doing nothing. This
        // also guarantees that ResolveSubjectRole never reaches its throw branch from this method.
        if (subjectTypes.Length == 0)
        {
            subjectTypes =
            [
                InvoiceSubjectType.Subject2, InvoiceSubjectType.Subject3, InvoiceSubjectType.SubjectAuthorized
            ];
        }

        // Invoice inserts and updates, continuation dates and the last-import timestamp are all
        // committed or rolled back together.
        await unitOfWork.BeginTransactionAsync();
        try
        {
            // Wczytaj firmę ponownie po BeginTransactionAsync, żeby zachować ciągłość zmian w transakcji
            company = await companyRepository.GetByIdAsync(companyId, unitOfWork);
            // The company can vanish between the first read and this one; the empty transaction is
            // rolled back before returning.
            if (company is null)
            {
                result.ErrorMessage = localizer["Invoice_CompanyNotFound"];
                await unitOfWork.RollbackAsync();
                return result;
            }

            // Subject types run one after another on the same company object. Each one can advance
            // its own continuation date on that object before the next one starts.
            foreach (var subjectType in subjectTypes)
            {
                var subjectResult = await ProcessSubjectTypeAsync(
                    company,
                    subjectType,
                    accessToken,
                    firstImportStartDates,
                    cancellationToken);

                result.ProcessedCount += subjectResult.ProcessedCount;
                result.SkippedCount += subjectResult.SkippedCount;
                result.ErrorCount += subjectResult.ErrorCount;

                // Messages from several subject types are joined with "; " so none is lost.
                if (!string.IsNullOrEmpty(subjectResult.ErrorMessage))
                {
                    result.ErrorMessage = string.IsNullOrEmpty(result.ErrorMessage)
                        ? subjectResult.ErrorMessage
                        : $"{result.ErrorMessage}; {subjectResult.ErrorMessage}";
                }
            }

            // Zaktualizuj timestamp ostatniego importu
            company.IncomingInvoicesLastImportAtUtc = DateTime.UtcNow;
            // Saves the continuation dates changed by UpdateContinuationDate along with the
            // timestamp. Later throttle checks depend on this timestamp.
            await companyRepository.UpdateAsync(company, unitOfWork);
            await unitOfWork.CommitAsync();

            result.Success = true;
        }
        catch (Exception ex)
        {
            // Any exception rolls back every invoice written so far and then rethrows. This
            // includes a rate limit on the last export attempt and cancellation raised during
            // Task.Delay.
            await unitOfWork.RollbackAsync();
            result.ErrorMessage = localizer["Invoice_ImportFailedWithReason", ex.Message];
            result.Success = false;
            throw;
        }

        return result;
    }

    /// <summary>
    /// Handles one subject type. Returns early with an ErrorMessage, and leaves the continuation
    /// date unchanged, if there is no start date or if the export fails, times out or comes back
    /// without parts or metadata.
    /// </summary>
    private async Task<SubjectTypeResult> ProcessSubjectTypeAsync(
        Domain.Company.Company company,
        InvoiceSubjectType subjectType,
        string accessToken,
        IncomingInvoiceImportStartDates firstImportStartDates,
        CancellationToken cancellationToken)
    {
        var subjectResult = new SubjectTypeResult();

        // Określ datę początkową - albo z continuation date, albo pierwszy import
        var dateFrom = GetContinuationDate(company, subjectType);
        // A stored continuation date takes precedence over firstImportStartDates, which is used
        // only while this subject type has never completed an import.
        if (!dateFrom.HasValue)
        {
            // firstImportStartDates may be null here; that case is reported as a missing start
            // date for this subject only, and the other subject types still run.
            var startDate = firstImportStartDates?.GetForSubject(subjectType);
            if (!startDate.HasValue)
            {
                subjectResult.ErrorMessage = localizer["Invoice_FirstImportRequiresStartDate",
                    GetSubjectDisplayName(subjectType)];
                return subjectResult;
            }

            dateFrom = startDate.Value;
        }

        // Przygotuj dane szyfrowania
        var encryptionData = cryptographyService.GetEncryptionData();

        // Przygotuj żądanie eksportu
        var exportRequest = new InvoiceExportRequest
        {
            Encryption = encryptionData.EncryptionInfo,
            Filters = new InvoiceQueryFilters
            {
                SubjectType = subjectType,
                DateRange = new DateRange
                {
                    DateType = DateType.PermanentStorage,
                    From = dateFrom.Value,
                    To = null
                }
            }
        };

        // Eksportuj faktury z obsługą rate limit
        var exportRequestedAtUtc = DateTime.UtcNow;
        // exportRequestedAtUtc is captured before the request and later becomes the next start
        // date, so invoices stored while the export runs fall inside the next window.
        OperationResponse? exportResponse = null;
        // Up to three attempts. Rate limits on the first two wait for RecommendedDelay; on the
        // third, the exception filter is false, so the exception propagates and ExecuteAsync rolls
        // back.
        const int maxRetries = 3;
        for (int i = 0; i < maxRetries; i++)
        {
            try
            {
                exportResponse = await ksefClient.ExportInvoicesAsync(
                    exportRequest,
                    accessToken,
                    cancellationToken,
                    true);
                break;
            }
            catch (KsefRateLimitException ex) when (i < maxRetries - 1)
            {
                // The cancellation token also cancels the wait, so cancelling stops a long
                // rate-limit delay.
                await Task.Delay(ex.RecommendedDelay, cancellationToken);
            }
        }

        // Reached when the loop ends without a response value, because no attempt produced one.
        if (exportResponse is null)
        {
            subjectResult.ErrorMessage = localizer["Invoice_ExportInitiationFailed",
                GetSubjectDisplayName(subjectType)];
            return subjectResult;
        }

        // Oczekuj na zakończenie eksportu
        InvoiceExportStatusResponse? statusResponse = null;
        // Up to 20 polls at 5-second intervals, which is about 100 seconds plus any rate-limit
        // delays, before the export is treated as not ready.
        const int maxAttempts = 20;
        var pollInterval = TimeSpan.FromSeconds(5);

        for (var i = 0; i < maxAttempts; i++)
        {
            try
            {
                statusResponse = await ksefClient.GetInvoiceExportStatusAsync(
                    exportResponse.ReferenceNumber,
                    accessToken,
                    cancellationToken);

                // Code 200 means the package is ready, 100 means it is still running, and any
                // other code ends this subject type with the service's description.
                if (statusResponse.Status.Code == 200)
                {
                    break;
                }

                if (statusResponse.Status.Code == 100)
                {
                    // InProgress
                    await Task.Delay(pollInterval, cancellationToken);
                    continue;
                }

                // Status failed
                subjectResult.ErrorMessage = localizer["Invoice_ExportFailedWithStatus",
                    GetSubjectDisplayName(subjectType), statusResponse.Status.Description];
                return subjectResult;
            }
            catch (KsefRateLimitException ex)
            {
                // A rate-limited poll waits the recommended delay and uses up one of the 20
                // attempts.
                await Task.Delay(ex.RecommendedDelay, cancellationToken);
            }
        }

        // When all attempts ran out while the status was still 100, the status code is not 200, so
        // the result is "not ready" rather than failed.
        if (statusResponse is null || statusResponse.Status.Code != 200 || statusResponse.Package is null)
        {
            subjectResult.ErrorMessage = localizer["Invoice_ExportNotReady", GetSubjectDisplayName(subjectType)];
            return subjectResult;
        }

        // Pobierz i rozpakuj paczkę
        if (statusResponse.Package.Parts is null || statusResponse.Package.Parts.Count == 0)
        {
            subjectResult.ErrorMessage = localizer["Invoice_PackageMissingParts",
                GetSubjectDisplayName(subjectType)];
            return subjectResult;
        }

        // The same encryptionData used in the export request is needed here to decrypt the parts,
        // which is why it is created once per subject type.
        var packageResult = await packageService.DownloadDecryptAndUnzipAsync(
            statusResponse.Package.Parts,
            encryptionData,
            cancellationToken);

        // Przetwórz faktury
        if (packageResult.Metadata?.Invoices is null)
        {
            subjectResult.ErrorMessage = localizer["Invoice_MetadataNotFound", GetSubjectDisplayName(subjectType)];
            return subjectResult;
        }

        // Indeks z metadanych po KsefNumber
        var metadataByKsefNumber = new Dictionary<string, InvoiceSummary>(StringComparer.OrdinalIgnoreCase);
        // Entries without a KSeF number are ignored. TryAdd keeps the first entry when numbers
        // repeat case-insensitively, so each invoice is written at most once per package.
        foreach (var invoiceSummary in packageResult.Metadata.Invoices)
        {
            if (!string.IsNullOrEmpty(invoiceSummary.KsefNumber))
            {
                metadataByKsefNumber.TryAdd(invoiceSummary.KsefNumber, invoiceSummary);
            }
        }

        // Normalized once so every buyer and seller comparison below uses the same form.
        var companyVatId = NormalizeVatId(company.VatIdNumber);
        var subjectRole = ResolveSubjectRole(subjectType);
        // Set only when an exception escapes while handling an invoice. It blocks advancing the
        // continuation date so the next run fetches the same window again.
        var hadSaveError = false;

        foreach (var (ksefNumber, metadata) in metadataByKsefNumber)
        {
            try
            {
                // Invoices on which the company is neither a matching buyer nor a matching seller
                // count as skipped, not as errors.
                if (!IsInvoiceValidForCompany(metadata, companyVatId))
                {
                    subjectResult.SkippedCount++;
                    continue;
                }

                // A missing XML file counts as an error but does not set hadSaveError, so the
                // continuation date still moves past that invoice.
                var xmlFileName = FindXmlFileName(packageResult.XmlFiles.Keys, ksefNumber);
                if (string.IsNullOrEmpty(xmlFileName) ||
                    !packageResult.XmlFiles.TryGetValue(xmlFileName, out var invoiceXml))
                {
                    subjectResult.ErrorCount++;
                    continue;
                }

                // Wyszukaj lub utwórz fakturę
                var existingInvoice = await incomingInvoiceRepository.GetByKsefReferenceNumberAsync(
                    company.Id,
                    ksefNumber,
                    unitOfWork);

                // The lookup by company and KSeF number makes re-imports update existing records
                // instead of duplicating them. An update leaves InvoiceNumber, Status and
                // contractor fields unchanged.
                if (existingInvoice is not null)
                {
                    // Zaktualizuj istniejącą fakturę
                    existingInvoice.InvoiceXml = invoiceXml;
                    // Metadata has no separate sale date here, so both IssueDate and SaleDate take
                    // the date part of the issue date.
                    existingInvoice.IssueDate = metadata.IssueDate.Date;
                    existingInvoice.SaleDate = metadata.IssueDate.Date;
                    existingInvoice.NetAmount = metadata.NetAmount;
                    existingInvoice.GrossAmount = metadata.GrossAmount;
                    existingInvoice.VatAmount = metadata.VatAmount;
                    existingInvoice.Currency = metadata.Currency;
                    existingInvoice.SubjectRole = subjectRole;
                    existingInvoice.UpdatedAt = DateTime.UtcNow;
                    await incomingInvoiceRepository.UpdateAsync(existingInvoice, unitOfWork);
                }
                else
                {
                    // Utwórz nową fakturę
                    var invoice = new IncomingInvoice
                    {
                        CompanyId = company.Id,
                        KsefReferenceNumber = ksefNumber,
                        InvoiceNumber = metadata.InvoiceNumber,
                        IssueDate = metadata.IssueDate.Date,
                        SaleDate = metadata.IssueDate.Date,
                        NetAmount = metadata.NetAmount,
                        GrossAmount = metadata.GrossAmount,
                        VatAmount = metadata.VatAmount,
                        Currency = metadata.Currency,
                        Status = ReceivedFromKsefStatus,
                        SubjectRole = subjectRole,
                        InvoiceXml = invoiceXml,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    };

                    // The contractor is the other party. When the company is the buyer, the
                    // seller's name and NIP are stored; when it is the seller, the buyer's data is
                    // stored; otherwise the contractor fields stay unset.
                    if (metadata.Buyer is not null && IsCompanyVatIdMatch(metadata.Buyer.Identifier, companyVatId))
                    {
                        invoice.ContractorName = metadata.Seller?.Name ?? string.Empty;
                        invoice.ContractorVatId = metadata.Seller?.Nip;
                    }
                    else if (metadata.Seller is not null && IsCompanyVatIdMatch(metadata.Seller.Nip, companyVatId))
                    {
                        invoice.ContractorName = metadata.Buyer?.Name ?? string.Empty;
                        invoice.ContractorVatId = metadata.Buyer?.Identifier?.Value;
                    }

                    await incomingInvoiceRepository.AddAsync(invoice, unitOfWork);
                }

                subjectResult.ProcessedCount++;
            }
            catch (Exception)
            {
                // An exception is counted for this invoice only, and the loop goes on with the
                // rest. Writes made before the failure stay in the open transaction.
                subjectResult.ErrorCount++;
                hadSaveError = true;
            }
        }

        // Zaktualizuj continuation date
        var continuationDate = statusResponse.Package.IsTruncated &&
                               statusResponse.Package.LastPermanentStorageDate.HasValue
            ? statusResponse.Package.LastPermanentStorageDate.Value.UtcDateTime
            : exportRequestedAtUtc;

        // A truncated package resumes from its last permanent-storage date; otherwise the next
        // import resumes from the request time. The date is changed only in memory and is
        // persisted by ExecuteAsync.
        if (!hadSaveError)
        {
            UpdateContinuationDate(company, subjectType, continuationDate);
        }

        return subjectResult;
    }

    /// <summary>
    /// Returns null for an unsupported type, which sends it down the first-import path.
    /// </summary>
    private DateTime? GetContinuationDate(Domain.Company.Company company, InvoiceSubjectType subjectType)
    {
        return subjectType switch
        {
            InvoiceSubjectType.Subject2 => company.IncomingInvoicesContinuationFromSubject2Utc,
            InvoiceSubjectType.Subject3 => company.IncomingInvoicesContinuationFromSubject3Utc,
            InvoiceSubjectType.SubjectAuthorized => company.IncomingInvoicesContinuationFromAuthorizedUtc,
            _ => null
        };
    }

    /// <summary>
    /// Unsupported types are ignored without error. Changes reach the database only through the
    /// UpdateAsync call in ExecuteAsync.
    /// </summary>
    private void UpdateContinuationDate(Domain.Company.Company company, InvoiceSubjectType subjectType, DateTime date)
    {
        switch (subjectType)
        {
            case InvoiceSubjectType.Subject2:
                company.IncomingInvoicesContinuationFromSubject2Utc = date;
                break;
            case InvoiceSubjectType.Subject3:
                company.IncomingInvoicesContinuationFromSubject3Utc = date;
                break;
            case InvoiceSubjectType.SubjectAuthorized:
                company.IncomingInvoicesContinuationFromAuthorizedUtc = date;
                break;
        }
    }

    /// <summary>
    /// Localized label used in error messages; an unknown type falls back to its enum name.
    /// </summary>
    private string GetSubjectDisplayName(InvoiceSubjectType subjectType)
    {
        return subjectType switch
        {
            InvoiceSubjectType.Subject2 => localizer["Invoice_SubjectRole_2"].Value,
            InvoiceSubjectType.Subject3 => localizer["Invoice_SubjectRole_3"].Value,
            InvoiceSubjectType.SubjectAuthorized => localizer["Invoice_SubjectRole_A"].Value,
            _ => subjectType.ToString()
        };
    }

    /// <summary>
    /// True if the company matches either side: the buyer through a typed identifier, or the seller
    /// through a plain NIP string.
    /// </summary>
    private bool IsInvoiceValidForCompany(InvoiceSummary summary, string companyVatId)
    {
        // Sprawdź buyer
        if (summary.Buyer is not null && IsCompanyVatIdMatch(summary.Buyer.Identifier, companyVatId))
        {
            return true;
        }

        // Sprawdź seller
        if (summary.Seller is not null && IsCompanyVatIdMatch(summary.Seller.Nip, companyVatId))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Only NIP and EU VAT identifier types can match; any other identifier type returns false even
    /// when its value is equal.
    /// </summary>
    private bool IsCompanyVatIdMatch(BuyerIdentifier? buyerIdentifier, string companyVatId)
    {
        if (buyerIdentifier is null)
        {
            return false;
        }

        // Both sides are normalized, so "PL1234567890" and "1234567890" compare as equal.
        var isNipType = buyerIdentifier.Type is BuyerIdentifierType.Nip or BuyerIdentifierType.NipVatEu;
        return isNipType &&
               string.Equals(NormalizeVatId(buyerIdentifier.Value), companyVatId, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Seller NIPs carry no type, so any non-empty value is normalized and compared.
    /// </summary>
    private bool IsCompanyVatIdMatch(string? sellerNip, string companyVatId)
    {
        if (string.IsNullOrEmpty(sellerNip))
        {
            return false;
        }

        return string.Equals(NormalizeVatId(sellerNip), companyVatId, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Null becomes empty. For example, "PL 123-456-78-90" loses "P", "L" and the space in the
    /// loop, giving "123-456-78-90", and then "1234567890". An input with no digit normalizes to an
    /// empty string.
    /// </summary>
    private string NormalizeVatId(string? vatId)
    {
        // Usuń prefix PL i spacje/myślniki
        var normalized = vatId ?? string.Empty;
        // Strips every character before the first ASCII digit, not only a country prefix.
        while (normalized.Length > 0 && !char.IsAsciiDigit(normalized[0]))
        {
            normalized = normalized[1..];
        }

        // Spaces and dashes after the first digit are removed here; upper-casing affects only
        // letters left after that digit.
        return normalized?.Replace(" ", "").Replace("-", "").ToUpperInvariant() ?? string.Empty;
    }

    /// <summary>
    /// Returns the first name that starts with the KSeF number and ends in ".xml", ignoring case,
    /// or null when none matches.
    /// </summary>
    private string FindXmlFileName(IEnumerable<string> fileNames, string ksefNumber)
    {
        return fileNames.FirstOrDefault(name =>
            name.StartsWith(ksefNumber, StringComparison.OrdinalIgnoreCase) &&
            name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Maps the subject type to the role string stored on each invoice. Any other type throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private string ResolveSubjectRole(InvoiceSubjectType subjectType)
    {
        return subjectType switch
        {
            InvoiceSubjectType.Subject2 => subjectRoleRepository.BuyerRole,
            InvoiceSubjectType.Subject3 => subjectRoleRepository.ThirdPartyRole,
            InvoiceSubjectType.SubjectAuthorized => subjectRoleRepository.AuthorizedRole,
            _ => throw new ArgumentOutOfRangeException(nameof(subjectType), subjectType,
                "Unsupported subject type for SubjectRole mapping.")
        };
    }
}
