/*
 * Contract for company invitations: listing by company, lookup by invitation code, by code plus
 * PIN, or by ID, and add and update. Every operation has a second overload that takes an
 * IUnitOfWork so it can join the caller's unit of work. The last pair returns
 * CompanyInvitationWithCompany DTOs, which pair invitations with company data rather than
 * returning bare CompanyInvitation entities.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.DTOs;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface ICompanyInvitationRepository
    {
        Task<List<CompanyInvitation>> GetAllByCompanyIdAsync(int companyId);
        Task<List<CompanyInvitation>> GetAllByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
        
        /// <summary>
        /// Looks up by code alone, without the PIN. The result is nullable, so callers must handle
        /// a missing invitation.
        /// </summary>
        Task<CompanyInvitation?> GetByInvitationCodeAsync(string invitationCode);
        Task<CompanyInvitation?> GetByInvitationCodeAsync(string invitationCode, IUnitOfWork unitOfWork);
        
        /// <summary>
        /// Takes the PIN alongside the code, and the result is nullable.
        /// </summary>
        Task<CompanyInvitation?> GetByInvitationCodeAndPinAsync(string invitationCode, string invitationPin);
        Task<CompanyInvitation?> GetByInvitationCodeAndPinAsync(string invitationCode, string invitationPin, IUnitOfWork unitOfWork);
        
        Task<CompanyInvitation?> GetByIdAsync(int id);
        Task<CompanyInvitation?> GetByIdAsync(int id, IUnitOfWork unitOfWork);
        
        Task<CompanyInvitation> AddAsync(CompanyInvitation invitation);
        Task<CompanyInvitation> AddAsync(CompanyInvitation invitation, IUnitOfWork unitOfWork);
        
        Task<CompanyInvitation> UpdateAsync(CompanyInvitation invitation);
        Task<CompanyInvitation> UpdateAsync(CompanyInvitation invitation, IUnitOfWork unitOfWork);

        Task<List<CompanyInvitationWithCompany>> GetCompanyInvitationsWithCompaniesByCompanyIdAsync(int companyId);
        Task<List<CompanyInvitationWithCompany>> GetCompanyInvitationsWithCompaniesByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);
    }
}
