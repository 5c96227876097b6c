/*
 * Brings the stored certificates of one application user in line with the certificate list
 * returned by the KSeF API. Only stored certificates that have an expiry date, a non-empty serial
 * number and are not deleted are considered. Each is matched to an API certificate by serial
 * number, and its status, issue date, expiry date and missing type are overwritten from the API
 * copy. Changed certificates are stamped with the modification time and user and saved one by one
 * through UpdateAsync.
 */
using Jallevio.Application.Abstractions;
using KsefCertificateEntity = Jallevio.Domain.KsefCertificate.KsefCertificate;

namespace Jallevio.Application.Actions.KsefCertificate;

public class UpdateCertificatesFromKsefApiAction
{
    private readonly IKsefCertificateRepository ksefCertificateRepository;

    public UpdateCertificatesFromKsefApiAction(IKsefCertificateRepository ksefCertificateRepository)
    {
        this.ksefCertificateRepository = ksefCertificateRepository;
    }

    /// <summary>
    /// Aktualizuje statusy certyfikatów w bazie danych na podstawie danych z API KSeF.
    /// Porównuje certyfikaty z bazy danych z certyfikatami zwróconymi przez API na podstawie numeru seryjnego.
    /// </summary>
    /// <param name="applicationUserId">ID użytkownika aplikacji</param>
    /// <param name="certificatesFromApi">Certyfikaty pobrane z API KSeF (wszystkie certyfikaty użytkownika)</param>
    /// <param name="modifiedBy">Nazwa użytkownika dokonującego zmiany (domyślnie "SYSTEM")</param>
    /// <param name="cancellationToken">Token anulowania operacji</param>
    /// <returns>Liczba zaktualizowanych certyfikatów</returns>
    public async Task<int> ExecuteAsync(
        string applicationUserId,
        System.Collections.Generic.ICollection<global::KSeF.Client.Core.Models.Certificates.CertificateInfo> certificatesFromApi,
        string modifiedBy = "SYSTEM",
        System.Threading.CancellationToken cancellationToken = default)
    {
        if (certificatesFromApi == null || !certificatesFromApi.Any())
        {
            return 0;
        }

        var certificatesFromDb = await ksefCertificateRepository.GetByApplicationUserIdAsync(applicationUserId);
        // Certificates without an ExpiryDate are skipped entirely, so this method never fills in
        // dates for them.
        var certificatesWithExpiry = certificatesFromDb
            .Where(c => c.ExpiryDate.HasValue)
            .Where(c => !string.IsNullOrEmpty(c.CertificateSerialNumber) && !c.IsDeleted)
            .ToList();

        if (!certificatesWithExpiry.Any())
        {
            return 0;
        }

        int updatedCount = 0;

        foreach (var dbCertificate in certificatesWithExpiry)
        {
            // This is a linear search for each stored certificate, and if the API lists a serial
            // twice, the first entry wins.
            var certificateFromApi = certificatesFromApi.FirstOrDefault(
                c => c.CertificateSerialNumber == dbCertificate.CertificateSerialNumber);

            if (certificateFromApi == null)
            {
                continue;
            }

            bool needsUpdate = false;

            if (!string.IsNullOrEmpty(certificateFromApi.Status) &&
                certificateFromApi.Status != dbCertificate.CertificateStatus)
            {
                dbCertificate.CertificateStatus = certificateFromApi.Status;
                
                // A revoked status sets RevokedAt from the API's ValidTo, converted to UTC.
                if (certificateFromApi.Status == "Revoked")
                {
                    dbCertificate.RevokedAt = certificateFromApi.ValidTo.UtcDateTime;
                }
                
                needsUpdate = true;
            }

            // A default ValidFrom is treated as absent and never overwrites the stored date.
            if (certificateFromApi.ValidFrom != default(DateTimeOffset))
            {
                var validFromUtc = certificateFromApi.ValidFrom.UtcDateTime;
                // Differences of up to one second are ignored: a stored 10:00:00.4 against an API
                // 10:00:01.2 differ by 0.8 s, so the date is left as it is.
                if (!dbCertificate.IssuedDate.HasValue ||
                    Math.Abs((dbCertificate.IssuedDate.Value - validFromUtc).TotalSeconds) > 1)
                {
                    dbCertificate.IssuedDate = validFromUtc;
                    needsUpdate = true;
                }
            }

            if (certificateFromApi.ValidTo != default(DateTimeOffset))
            {
                var validToUtc = certificateFromApi.ValidTo.UtcDateTime;
                if (!dbCertificate.ExpiryDate.HasValue ||
                    Math.Abs((dbCertificate.ExpiryDate.Value - validToUtc).TotalSeconds) > 1)
                {
                    dbCertificate.ExpiryDate = validToUtc;
                    needsUpdate = true;
                }
            }

            // The type is filled in only when none is stored and the API gives a non-default enum
            // value, so an existing type is never replaced.
            if (string.IsNullOrEmpty(dbCertificate.CertificateType) &&
                certificateFromApi.Type != default(global::KSeF.Client.Core.Models.Certificates.CertificateType))
            {
                dbCertificate.CertificateType = certificateFromApi.Type.ToString();
                needsUpdate = true;
            }

            // Each changed certificate is saved by its own UpdateAsync call and counted, with no
            // unit of work spanning the loop; unchanged ones are neither saved nor counted.
            if (needsUpdate)
            {
                dbCertificate.ModifiedAt = DateTime.UtcNow;
                dbCertificate.ModifiedBy = modifiedBy;
                await ksefCertificateRepository.UpdateAsync(dbCertificate);
                updatedCount++;
            }
        }

        return updatedCount;
    }
}
