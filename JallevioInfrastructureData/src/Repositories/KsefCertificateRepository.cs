/*
 * Stores and looks up KSeF certificates per application user, by serial number or by enrollment
 * reference. Every lookup has both a fresh-context overload and a unit-of-work overload. Single
 * lookups go through Get, which picks the highest Id among the matches, and lists go through List,
 * newest creation first. Deletion is a soft delete that only flips flags, and only the
 * default-certificate lookup filters out deleted rows.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.KsefCertificate;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace Jallevio.Infrastructure.Data.Repositories;

public class KsefCertificateRepository(IDbContextFactory<ApplicationDbContext> contextFactory) : RepositoryBase(contextFactory), IKsefCertificateRepository
{
    public Task<KsefCertificate?> GetByIdAsync(int id) => RunAsync(c => Get(c, k => k.Id == id));
    public Task<KsefCertificate?> GetByIdAsync(int id, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), k => k.Id == id);
    public Task<List<KsefCertificate>> GetByApplicationUserIdAsync(string applicationUserId) => RunAsync(c => List(c, k => k.ApplicationUserId == applicationUserId));
    public Task<List<KsefCertificate>> GetByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork) => List(Of(unitOfWork), k => k.ApplicationUserId == applicationUserId);
    public Task<KsefCertificate?> GetDefaultByApplicationUserIdAsync(string applicationUserId) => RunAsync(c => Get(c, Default(applicationUserId)));
    public Task<KsefCertificate?> GetDefaultByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), Default(applicationUserId));
    public Task<KsefCertificate?> GetBySerialNumberAsync(string serialNumber) => RunAsync(c => Get(c, k => k.CertificateSerialNumber == serialNumber));
    public Task<KsefCertificate?> GetBySerialNumberAsync(string serialNumber, IUnitOfWork unitOfWork) => Get(Of(unitOfWork), k => k.CertificateSerialNumber == serialNumber);
    public Task<List<KsefCertificate>> GetByEnrollmentReferenceNumberAsync(string enrollmentReferenceNumber)
        => RunAsync(c => List(c, k => k.EnrollmentReferenceNumber == enrollmentReferenceNumber));
    public Task<List<KsefCertificate>> GetByEnrollmentReferenceNumberAsync(string enrollmentReferenceNumber, IUnitOfWork unitOfWork)
        => List(Of(unitOfWork), k => k.EnrollmentReferenceNumber == enrollmentReferenceNumber);
    /// <summary>
    /// Unlike the list variant, this returns one certificate even when several share the enrollment
    /// reference: the one with the highest Id.
    /// </summary>
    public Task<KsefCertificate?> GetByEnrollmentReferenceNumberSingleAsync(string enrollmentReferenceNumber)
        => RunAsync(c => Get(c, k => k.EnrollmentReferenceNumber == enrollmentReferenceNumber));
    public Task<KsefCertificate?> GetByEnrollmentReferenceNumberSingleAsync(string enrollmentReferenceNumber, IUnitOfWork unitOfWork)
        => Get(Of(unitOfWork), k => k.EnrollmentReferenceNumber == enrollmentReferenceNumber);
    public Task<KsefCertificate> AddAsync(KsefCertificate certificate) => RunAsync(c => AddAsync(c, certificate));
    public Task<KsefCertificate> AddAsync(KsefCertificate certificate, IUnitOfWork unitOfWork) => AddAsync(Of(unitOfWork), certificate);
    public Task<KsefCertificate> UpdateAsync(KsefCertificate certificate) => RunAsync(c => UpdateAsync(c, certificate));
    public Task<KsefCertificate> UpdateAsync(KsefCertificate certificate, IUnitOfWork unitOfWork) => UpdateAsync(Of(unitOfWork), certificate);
    public Task DeleteAsync(int id) => RunAsync(c => Delete(c, id));
    public Task DeleteAsync(int id, IUnitOfWork unitOfWork) => Delete(Of(unitOfWork), id);

    /// <summary>
    /// Built as an expression so Get can translate it into SQL. For example, a user with
    /// default-flagged certificates 4 and 6, where 6 is deleted, gets 4.
    /// </summary>
    private static Expression<Func<KsefCertificate, bool>> Default(string userId) => k => k.ApplicationUserId == userId && k.IsDefault && !k.IsDeleted;

    /// <summary>
    /// Ordering by Id descending before FirstOrDefault fixes which row wins when several match. For
    /// example, ids 3 and 8 with the same serial number return 8.
    /// </summary>
    private static Task<KsefCertificate?> Get(ApplicationDbContext c, Expression<Func<KsefCertificate, bool>> match)
        => c.KsefCertificates.OrderByDescending(k => k.Id).FirstOrDefaultAsync(match);

    /// <summary>
    /// Returns an empty list when nothing matches. Deleted certificates are included, because the
    /// filter passed in by callers here never tests IsDeleted.
    /// </summary>
    private static Task<List<KsefCertificate>> List(ApplicationDbContext c, Expression<Func<KsefCertificate, bool>> match)
        => c.KsefCertificates.Where(match).OrderByDescending(k => k.CreatedAt).ToListAsync();

    // Deleting keeps the row: it is marked deleted and stops being a default (callers skip deleted rows).
    private static Task<int> Delete(ApplicationDbContext c, int id)
    {
        // A single timestamp is written as ModifiedAt. An id with no row updates nothing and
        // raises no error, and the public DeleteAsync discards the affected count.
        DateTime? now = DateTime.UtcNow;
        return c.KsefCertificates.Where(k => k.Id == id)
            .ExecuteUpdateAsync(s => s.SetProperty(k => k.IsDeleted, true).SetProperty(k => k.IsDefault, false).SetProperty(k => k.ModifiedAt, now));
    }
}
