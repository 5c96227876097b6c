/*
 * Contract for company persistence: get by ID, add, update, and two listings that return
 * CompanyWithUser DTOs. Every operation has an overload that takes an IUnitOfWork so it can run
 * inside the caller's unit of work.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.DTOs;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface ICompanyRepository
    {
        Task<Domain.Company.Company?> GetByIdAsync(int id);
        Task<Domain.Company.Company?> GetByIdAsync(int id, IUnitOfWork unitOfWork);
        
        /// <summary>
        /// This pair is keyed by application user ID, while the pair below is keyed by company ID.
        /// Both return the same DTO shape, so callers can reach company and user data from either
        /// side.
        /// </summary>
        Task<List<CompanyWithUser>> GetCompaniesWithUsersByApplicationUserIdAsync(string applicationUserId);
        Task<List<CompanyWithUser>> GetCompaniesWithUsersByApplicationUserIdAsync(string applicationUserId, IUnitOfWork unitOfWork);
        Task<List<CompanyWithUser>> GetCompaniesWithUsersByCompanyIdAsync(int companyId);
        Task<List<CompanyWithUser>> GetCompaniesWithUsersByCompanyIdAsync(int companyId, IUnitOfWork unitOfWork);

        Task<Domain.Company.Company> AddAsync(Domain.Company.Company company);
        Task<Domain.Company.Company> AddAsync(Domain.Company.Company company, IUnitOfWork unitOfWork);
        
        Task<Domain.Company.Company> UpdateAsync(Domain.Company.Company company);
        Task<Domain.Company.Company> UpdateAsync(Domain.Company.Company company, IUnitOfWork unitOfWork);
    }
}
