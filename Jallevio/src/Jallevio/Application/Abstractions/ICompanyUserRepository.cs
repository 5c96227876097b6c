/*
 * Contract for membership rows that link an application user to a company. It covers add, update,
 * delete, lookup by company and user, and a yes or no membership check. Every operation has an
 * overload that takes an IUnitOfWork.
 */
using Jallevio.Domain.Company;
using Infra.Abstractions.Data;

namespace Jallevio.Application.Abstractions
{
    public interface ICompanyUserRepository
    {
        Task<CompanyUser> AddAsync(CompanyUser companyUser);
        Task<CompanyUser> AddAsync(CompanyUser companyUser, IUnitOfWork unitOfWork);
        Task<CompanyUser> UpdateAsync(CompanyUser companyUser);
        Task<CompanyUser> UpdateAsync(CompanyUser companyUser, IUnitOfWork unitOfWork);
        Task<bool> DeleteAsync(CompanyUser companyUser);
        Task<bool> DeleteAsync(CompanyUser companyUser, IUnitOfWork unitOfWork);
        Task<CompanyUser?> GetByCompanyIdApplicationUserIdAsync(int companyId, string applicationUserId);
        Task<CompanyUser?> GetByCompanyIdApplicationUserIdAsync(int companyId, string applicationUserId, IUnitOfWork unitOfWork);
        /// <summary>
        /// The argument order here is user ID first and then company ID, which is the reverse of
        /// GetByCompanyIdApplicationUserIdAsync above.
        /// </summary>
        Task<bool> IsUserInCompanyAsync(string applicationUserId, int companyId);
        Task<bool> IsUserInCompanyAsync(string applicationUserId, int companyId, IUnitOfWork unitOfWork);
    }
}
