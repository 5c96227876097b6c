/*
 * Checks a Faktura invoice model against XSD schemas. It serializes the model to XML and reads
 * that XML through a validating XmlReader built from schema files found on disk. Each reported
 * problem becomes an InvoiceValidationError. ValidateXmlAgainstSchemaAsync catches its own
 * exceptions and returns every problem, including a missing schema folder, as a list entry.
 * ExecuteAsync maps those entries to field, message and severity, and sets IsValid to false only
 * when at least one entry has Error severity.
 */
using Jallevio.Application.Abstractions;
using Microsoft.AspNetCore.Hosting;
using System.Xml.Schema;
using System.Xml;
using Jallevio.Application.KSeF.FA_3;

namespace Jallevio.Application.Actions.Invoice;

public class VerifyInvoiceAction
{
    private readonly IXmlInvoiceSerializer _xmlSerializer;
    private readonly IWebHostEnvironment _webHostEnvironment;

    public VerifyInvoiceAction(IXmlInvoiceSerializer xmlSerializer, IWebHostEnvironment webHostEnvironment)
    {
        _xmlSerializer = xmlSerializer ?? throw new ArgumentNullException(nameof(xmlSerializer));
        _webHostEnvironment = webHostEnvironment ?? throw new ArgumentNullException(nameof(webHostEnvironment));
    }

    /// <summary>
    /// Returns a result instead of throwing: a null model, schema problems and exceptions from
    /// serialization all become entries in Errors.
    /// </summary>
    public async Task<InvoiceVerificationResult> ExecuteAsync(Faktura invoice)
    {
        var result = new InvoiceVerificationResult();
        var errors = new List<InvoiceValidationError>();

        try
        {
            // Validate null
            if (invoice == null)
            {
                // A null model stops here with a single error, before any serialization or schema
                // work.
                errors.Add(new InvoiceValidationError
                {
                    Field = "Faktura",
                    Message = "Model faktury nie może być pusty",
                    Severity = ValidationSeverity.Error
                });
                result.IsValid = false;
                result.Errors = errors;
                return result;
            }

            // Serialize model back to XML
            var xmlContent = _xmlSerializer.Serialize(invoice);

            // Validate against XSD schemas
            var xsdValidationErrors = await ValidateXmlAgainstSchemaAsync(xmlContent);

            foreach (var xsdError in xsdValidationErrors)
            {
                // Mapowanie Severity ze standardowego System.Xml.Schema do naszego ValidationSeverity
                ValidationSeverity mappedSeverity = xsdError.Severity == System.Xml.Schema.XmlSeverityType.Error ? ValidationSeverity.Error : ValidationSeverity.Warning;

                errors.Add(new InvoiceValidationError
                {
                    Field = xsdError.LineNumber > 0 ? $"Linia {xsdError.LineNumber}" : "Ogólny błąd struktury",
                    Message = xsdError.Message,
                    Severity = mappedSeverity
                });
            }

            // Warnings stay in Errors but do not affect validity: two warnings and no errors give
            // IsValid true with two entries.
            result.IsValid = !errors.Any(e => e.Severity == ValidationSeverity.Error);
            result.Errors = errors;
        }
        catch (Exception ex)
        {
            // Any exception, such as one thrown during serialization, is turned into a system
            // error entry carrying its message, so callers get a failed result instead of an
            // exception.
            errors.Add(new InvoiceValidationError
            {
                Field = "Błąd systemu",
                Message = "Wystąpił błąd podczas walidacji: " + ex.Message,
                Severity = ValidationSeverity.Error
            });
            result.IsValid = false;
            result.Errors = errors;
        }

        // ValidateXmlAgainstSchemaAsync finishes without real asynchronous work, so the whole
        // method runs synchronously and hands back an already completed task.
        return await Task.FromResult(result);
    }

    /// <summary>
    /// Collects schema validation problems for an XML string; an empty list means the document
    /// passed. Schema lookup, schema loading and the read pass all report their failures through
    /// the returned list.
    /// </summary>
    private async Task<List<XmlValidationError>> ValidateXmlAgainstSchemaAsync(string xmlContent)
    {
        var validationErrors = new List<XmlValidationError>();

        try
        {
            var schemaSet = new XmlSchemaSet();

            // Candidate schema folders are tried in this order: the web root first, then the two
            // paths relative to the application base directory. The first folder that exists is
            // used, even if it lacks some of the schema files.
            var possiblePaths = new[]
            {
                Path.Combine(_webHostEnvironment.WebRootPath, "schema", "fa_3"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Jallevio.Infrastructure.KSeF", "Schemas", "FA_3"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jallevio.Infrastructure.KSeF", "Schemas", "FA_3")
            };

            string? foundPath = null;
            foreach (var path in possiblePaths)
            {
                if (Directory.Exists(path))
                {
                    foundPath = path;
                    break;
                }
            }

            if (foundPath == null)
            {
                validationErrors.Add(new XmlValidationError
                {
                    Message = "Nie znaleziono katalogu ze schematami XSD",
                    Severity = System.Xml.Schema.XmlSeverityType.Error,
                    LineNumber = 0,
                    LinePosition = 0
                });
                return validationErrors;
            }

            // Each schema file is added only if it exists; a missing file is skipped without
            // producing an entry of its own.
            var mainSchemaPath = Path.Combine(foundPath, "schemat.xsd");
            if (File.Exists(mainSchemaPath))
            {
                schemaSet.Add("http://crd.gov.pl/wzor/2025/06/25/13775/", mainSchemaPath);
            }

            var commonTypesPath = Path.Combine(foundPath, "ElementarneTypyDanych_v10-0E.xsd");
            if (File.Exists(commonTypesPath))
            {
                // The three shared type files are all registered under the same target namespace,
                // which XmlSchemaSet allows by holding several schemas for one namespace.
                schemaSet.Add("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", commonTypesPath);
            }

            var structuresPath = Path.Combine(foundPath, "StrukturyDanych_v10-0E.xsd");
            if (File.Exists(structuresPath))
            {
                schemaSet.Add("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", structuresPath);
            }

            var countryCodesPath = Path.Combine(foundPath, "KodyKrajow_v10-0E.xsd");
            if (File.Exists(countryCodesPath))
            {
                schemaSet.Add("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", countryCodesPath);
            }

            // ProcessSchemaLocation lets the reader also follow schemaLocation hints found in the
            // document. ProcessInlineSchema allows inline schemas. ReportValidationWarnings makes
            // warnings reach the handler instead of being dropped.
            var settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                Schemas = schemaSet,
                ValidationFlags = XmlSchemaValidationFlags.ProcessInlineSchema | 
                                  XmlSchemaValidationFlags.ProcessSchemaLocation |
                                  XmlSchemaValidationFlags.ReportValidationWarnings
            };

            // Because a handler is attached, validation problems arrive here instead of being
            // raised as exceptions, so reading continues and every problem is collected. Line and
            // position fall back to 0 when the event carries no exception.
            settings.ValidationEventHandler += (sender, e) =>
            {
                var error = new XmlValidationError
                {
                    Message = e.Message,
                    Severity = e.Severity,
                    LineNumber = e.Exception?.LineNumber ?? 0,
                    LinePosition = e.Exception?.LinePosition ?? 0
                };

                validationErrors.Add(error);
            };

            using (var stringReader = new StringReader(xmlContent))
            using (var xmlReader = XmlReader.Create(stringReader, settings))
            {
                // The empty loop only drives the reader to the end, since validation happens as
                // each node is read.
                while (xmlReader.Read())
                {
                }
            }
        }
        catch (Exception ex)
        {
            // An exception, such as one for malformed XML or an unloadable schema, ends the pass;
            // problems already collected stay in the list and this error is appended after them.
            validationErrors.Add(new XmlValidationError
            {
                Message = $"Błąd podczas ładowania schematów XSD: {ex.Message}",
                Severity = System.Xml.Schema.XmlSeverityType.Error,
                LineNumber = 0,
                LinePosition = 0
            });
        }

        return await Task.FromResult(validationErrors);
    }

    /// <summary>
    /// Holds one raw reader event, keeping the System.Xml severity until ExecuteAsync maps it to
    /// ValidationSeverity.
    /// </summary>
    private class XmlValidationError
    {
        public System.Xml.Schema.XmlSeverityType Severity { get; set; }
        public string Message { get; set; } = string.Empty;
        public int LineNumber { get; set; }
        public int LinePosition { get; set; }
    }
}

/// <summary>
/// VerificationTime is stamped in UTC when this object is created, which is at the start of
/// ExecuteAsync, not when validation ends.
/// </summary>
public class InvoiceVerificationResult
{
    public bool IsValid { get; set; }
    public List<InvoiceValidationError> Errors { get; set; } = new();
    public DateTime VerificationTime { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// One reported problem; Field holds a location label such as a line reference or a fixed category,
/// not an element name.
/// </summary>
public class InvoiceValidationError
{
    public ValidationSeverity Severity { get; set; }
    public string Field { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
}
