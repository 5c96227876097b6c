/*
 * Downloads the encrypted parts of an invoice export package and decrypts each one with the same
 * AES-256 key and IV. It joins the decrypted parts, in part order, into one in-memory ZIP archive
 * and reads the archive's entries into a result: the metadata JSON becomes a typed object, and
 * each XML entry is kept as text. If the metadata fails to parse because of a buyer identifier
 * type value, the JSON is rewritten so that unknown type values under buyer identifiers become
 * "Other", and then it is parsed once more. The whole package is held in memory, so memory use
 * grows with package size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;
using Jallevio.Application.Abstractions;

namespace Jallevio.Infrastructure.KSeF.Services;

public class InvoiceExportPackageService : IInvoiceExportPackageService
{
    private const string MetadataFileName = "_metadata.json";
    private const string XmlFileExtension = ".xml";

    private readonly IHttpClientFactory _httpClientFactory;
    private readonly ICryptographyService _cryptographyService;

    public InvoiceExportPackageService(
        IHttpClientFactory httpClientFactory,
        ICryptographyService cryptographyService)
    {
        _httpClientFactory = httpClientFactory;
        _cryptographyService = cryptographyService;
    }

    public async Task<InvoicePackageResult> DownloadDecryptAndUnzipAsync(
        ICollection<InvoiceExportPackagePart> parts,
        EncryptionData encryptionData,
        CancellationToken cancellationToken = default)
    {
        // An empty collection is rejected as well as null, so a result is only built from at least
        // one downloaded part.
        if (parts == null || parts.Count == 0)
            throw new ArgumentException("Parts collection cannot be null or empty.", nameof(parts));
        if (encryptionData == null)
            throw new ArgumentNullException(nameof(encryptionData));

        var result = new InvoicePackageResult();

        using var httpClient = _httpClientFactory.CreateClient();

        // The decrypted parts are appended to one stream that must form a valid ZIP, so they must
        // follow OrdinalNumber order; for example, parts numbered 2, 1, 3 are processed as 1, 2,
        // 3.
        var sortedParts = parts.OrderBy(p => p.OrdinalNumber).ToList();


        using var combinedDecryptedStream = new MemoryStream();


        foreach (var part in sortedParts)
        {
            using var encryptedStream = await DownloadPartAsync(httpClient, part.Url, cancellationToken);

            using var partDecryptedStream = new MemoryStream();

            // Each part is decrypted on its own with the shared key and IV before being appended,
            // rather than the joined ciphertext being decrypted as a whole.
            _cryptographyService.DecryptStreamWithAES256(
                encryptedStream,
                partDecryptedStream,
                encryptionData.CipherKey,
                encryptionData.CipherIv);

            // Rewinds after decryption has left the position at the end; without this, CopyToAsync
            // would copy nothing.
            partDecryptedStream.Position = 0;

            await partDecryptedStream.CopyToAsync(combinedDecryptedStream, cancellationToken);
        }

        // Rewinds the joined stream so the archive reads it from the start; the archive takes
        // ownership of it and disposes it.
        combinedDecryptedStream.Position = 0;

        using var zipArchive = new ZipArchive(combinedDecryptedStream, ZipArchiveMode.Read, leaveOpen: false);

        foreach (var entry in zipArchive.Entries)
        {
            using var entryStream = entry.Open();
            using var reader = new StreamReader(entryStream, Encoding.UTF8);
            // Every entry is read fully as UTF-8 text, including entries that are neither metadata
            // nor XML and are then ignored.
            var content = await reader.ReadToEndAsync(cancellationToken);

            if (entry.Name.Equals(MetadataFileName, StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    // Property names are matched case-insensitively, and enum values are read from
                    // their string names.
                    result.Metadata = JsonSerializer.Deserialize<InvoicePackageMetadata>(
                        content,
                        new JsonSerializerOptions
                        {
                            PropertyNameCaseInsensitive = true,
                            Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() }
                        });
                }
                catch (JsonException ex) when (ex.Message.Contains("BuyerIdentifierType"))
                {
                    // The exception filter only lets errors that mention BuyerIdentifierType reach
                    // this retry; any other JSON error propagates, and a second failure here
                    // propagates too.
                    var fixedJson = FixUnknownBuyerIdentifierTypes(content);
                    result.Metadata = JsonSerializer.Deserialize<InvoicePackageMetadata>(
                        fixedJson,
                        new JsonSerializerOptions
                        {
                            PropertyNameCaseInsensitive = true,
                            Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() }
                        });
                }
            }
            else if (entry.Name.EndsWith(XmlFileExtension, StringComparison.OrdinalIgnoreCase))
            {
                // Keyed by ZipArchiveEntry.Name, which is the file name without any folder path.
                result.XmlFiles[entry.Name] = content;
            }
        }

        return result;
    }

    /// <summary>
    /// Buffers the whole response body in a new MemoryStream that is rewound and owned by the
    /// caller. A non-success status throws before anything is read.
    /// </summary>
    private async Task<Stream> DownloadPartAsync(HttpClient httpClient, string url, CancellationToken cancellationToken)
    {
        using var response = await httpClient.GetAsync(url, cancellationToken);
        response.EnsureSuccessStatusCode();

        var memoryStream = new MemoryStream();
        await response.Content.CopyToAsync(memoryStream, cancellationToken);
        memoryStream.Position = 0;
        return memoryStream;
    }

    /// <summary>
    /// Parses the JSON, writes a copy with rewritten buyer identifier types into memory, and
    /// returns the copy as compact text.
    /// </summary>
    private static string FixUnknownBuyerIdentifierTypes(string json)
    {
        // Matched case-insensitively; any other string value is replaced.
        var knownTypes = new[] { "None", "Other", "Nip", "VatUe" };

        using var doc = JsonDocument.Parse(json);

        using var stream = new MemoryStream();
        using var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = false });

        FixBuyerIdentifierTypesRecursive(doc.RootElement, writer, knownTypes, isInsideBuyer: false, isInsideIdentifier: false);

        // The writer buffers its output, so the stream may be incomplete until this flush.
        writer.Flush();
        stream.Position = 0;

        using var reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }

    /// <summary>
    /// Walks the element tree and writes a copy of it, carrying flags that show whether the current
    /// value lies under a "buyer" property and under an "identifier" property inside it. For
    /// example, with {"buyer":{"identifier":{"type":"Xyz","value":"1"}}}, "buyer" sets the first
    /// flag, "identifier" sets the second, and "type" is written as "Other" while "value" is copied
    /// as it is.
    /// </summary>
    private static void FixBuyerIdentifierTypesRecursive(JsonElement element, Utf8JsonWriter writer, string[] knownValues, bool isInsideBuyer, bool isInsideIdentifier)
    {
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                writer.WriteStartObject();
                foreach (var property in element.EnumerateObject())
                {
                    writer.WritePropertyName(property.Name);

                    var isBuyerElement = property.Name.Equals("buyer", StringComparison.OrdinalIgnoreCase);
                    // "identifier" only counts when it is already inside "buyer"; an identifier
                    // elsewhere leaves type values unchanged.
                    var isIdentifierElement = property.Name.Equals("identifier", StringComparison.OrdinalIgnoreCase) && isInsideBuyer;

                    // Only string-valued "type" properties are checked; a non-string "type" falls
                    // through and is copied recursively.
                    if (property.Name.Equals("type", StringComparison.OrdinalIgnoreCase)
                        && property.Value.ValueKind == JsonValueKind.String
                        && isInsideBuyer
                        && isInsideIdentifier)
                    {
                        var typeValue = property.Value.GetString();
                        if (typeValue != null && !knownValues.Contains(typeValue, StringComparer.OrdinalIgnoreCase))
                        {
                            writer.WriteStringValue("Other");
                        }
                        else
                        {
                            property.Value.WriteTo(writer);
                        }
                    }
                    else
                    {
                        // Once set, both flags stay true for every deeper level, so a "type"
                        // property nested further below the identifier is also checked.
                        FixBuyerIdentifierTypesRecursive(property.Value, writer, knownValues,
                            isInsideBuyer || isBuyerElement,
                            isIdentifierElement || (isInsideIdentifier && isInsideBuyer));
                    }
                }
                writer.WriteEndObject();
                break;
            case JsonValueKind.Array:
                writer.WriteStartArray();
                foreach (var item in element.EnumerateArray())
                {
                    // Arrays pass the flags on unchanged, so each buyer or identifier held in an
                    // array is handled like a single one.
                    FixBuyerIdentifierTypesRecursive(item, writer, knownValues, isInsideBuyer, isInsideIdentifier);
                }
                writer.WriteEndArray();
                break;
            default:
                element.WriteTo(writer);
                break;
        }
    }
}
