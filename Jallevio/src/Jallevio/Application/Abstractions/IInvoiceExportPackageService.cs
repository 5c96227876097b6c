/*
 * Declares one async operation that takes KSeF invoice export package parts with their encryption
 * data and returns an InvoicePackageResult. It can be cancelled through an optional token.
 */
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;
using System.Threading;

namespace Jallevio.Application.Abstractions
{
    public interface IInvoiceExportPackageService
    {
        Task<InvoicePackageResult> DownloadDecryptAndUnzipAsync(
            ICollection<InvoiceExportPackagePart> parts,
            EncryptionData encryptionData,
            CancellationToken cancellationToken = default);

    }
}
