/*
 * Declares storage for KSeF certificates. It reads them by integer id, application user id, serial
 * number or enrollment reference number, and also adds, updates and deletes them by id. Every
 * member has a second overload that also takes an IUnitOfWork.
 */
using Jallevio.Domain.KsefCertificate;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface IKsefCertificateRepository
    {
        Task<KsefCertificate?> GetByIdAsync(int id);
        Task<KsefCertificate?> GetByIdAsync(int id, IUnitOfWork unitOfWork);
        Task<List<KsefCertificate>> GetByApplicationUserIdAsync(string applicationUserId);
        Task<List<KsefCertificate>> GetByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork);
        /// <summary>
        /// A user id yields a list of certificates through the member above, while this one returns
        /// at most one, or null when none qualifies.
        /// </summary>
        Task<KsefCertificate?> GetDefaultByApplicationUserIdAsync(string applicationUserId);
        Task<KsefCertificate?> GetDefaultByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork);
        Task<KsefCertificate?> GetBySerialNumberAsync(string serialNumber);
        Task<KsefCertificate?> GetBySerialNumberAsync(string serialNumber, IUnitOfWork unitOfWork);
        /// <summary>
        /// Enrollment reference lookups come in a list form and a nullable single form, so a caller
        /// can choose between getting every match and getting at most one.
        /// </summary>
        Task<List<KsefCertificate>> GetByEnrollmentReferenceNumberAsync(string enrollmentReferenceNumber);
        Task<List<KsefCertificate>> GetByEnrollmentReferenceNumberAsync(string enrollmentReferenceNumber, IUnitOfWork unitOfWork);
        Task<KsefCertificate?> GetByEnrollmentReferenceNumberSingleAsync(string enrollmentReferenceNumber);
        Task<KsefCertificate?> GetByEnrollmentReferenceNumberSingleAsync(string enrollmentReferenceNumber, IUnitOfWork unitOfWork);

        /// <summary>
        /// Add and update return a KsefCertificate, while delete takes only the int id and returns
        /// no value.
        /// </summary>
        Task<KsefCertificate> AddAsync(KsefCertificate certificate);
        Task<KsefCertificate> AddAsync(KsefCertificate certificate, IUnitOfWork unitOfWork);
        Task<KsefCertificate> UpdateAsync(KsefCertificate certificate);
        Task<KsefCertificate> UpdateAsync(KsefCertificate certificate, IUnitOfWork unitOfWork);
        Task DeleteAsync(int id);
        Task DeleteAsync(int id, IUnitOfWork unitOfWork);
    }
}
