/*
 * Packs the XML of outgoing invoices for download. Invoices without XML are dropped, a single
 * remaining invoice is returned as one UTF-8 .xml file, and two or more are written as separate
 * .xml entries into an in-memory zip. File names come from the invoice number, or Invoice_{Id}
 * when the number is null, with characters that are invalid in file names replaced.
 */
using System.IO.Compression;
using System.Text;
using Jallevio.Application.DTOs;
using Jallevio.Domain.Invoices;

namespace Jallevio.Application.Actions.Invoice;

public class ExportInvoicesAction
{

    public InvoiceExportResult Execute(List<OutgoingInvoice> invoices)
    {
        ArgumentNullException.ThrowIfNull(invoices);

        // An empty list is an argument error, while a list in which no invoice has XML fails below
        // with InvalidOperationException.
        if (invoices.Count == 0)
        {
            throw new ArgumentException("List of invoices cannot be empty.", nameof(invoices));
        }

        var validInvoices = invoices.Where(inv => !string.IsNullOrEmpty(inv.InvoiceXml)).ToList();

        if (validInvoices.Count == 0)
        {
            throw new InvalidOperationException("No invoices with XML content found.");
        }

        if (validInvoices.Count == 1)
        {
            var invoice = validInvoices[0];
            var fileName = SanitizeFileName(invoice.InvoiceNumber ?? $"Invoice_{invoice.Id}") + ".xml";
            var content = Encoding.UTF8.GetBytes(invoice.InvoiceXml!);

            return new InvoiceExportResult
            {
                FileContent = content,
                FileName = fileName,
                ContentType = "application/xml",
                IsZip = false
            };
        }

        using var memoryStream = new MemoryStream();
        // leaveOpen is true, so disposing the archive (which finishes writing the zip) leaves
        // memoryStream readable for ToArray afterwards.
        using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Create, true))
        {
            foreach (var invoice in validInvoices)
            {
                var fileName = SanitizeFileName(invoice.InvoiceNumber ?? $"Invoice_{invoice.Id}") + ".xml";
                var entry = archive.CreateEntry(fileName);
                using (var entryStream = entry.Open())
                {
                    var content = Encoding.UTF8.GetBytes(invoice.InvoiceXml!);
                    entryStream.Write(content, 0, content.Length);
                }
            }
        }

        var zipFileName = $"invoices_{DateTime.UtcNow:yyyyMMdd_HHmmss}.zip";
        return new InvoiceExportResult
        {
            FileContent = memoryStream.ToArray(),
            FileName = zipFileName,
            ContentType = "application/zip",
            IsZip = true
        };
    }

    private static string SanitizeFileName(string fileName)
    {
        var invalidChars = Path.GetInvalidFileNameChars();
        // Splitting on invalid characters with empty entries removed and then joining with
        // underscores turns each run of them into one underscore and drops leading or trailing
        // ones, so "A//B/" becomes "A_B".
        var sanitized = string.Join("_", fileName.Split(invalidChars, StringSplitOptions.RemoveEmptyEntries));
        return sanitized.Trim();
    }
}
