/*
 * Exposes the company user role names as strings: owner, admin, user and observer, plus the full
 * list.
 */
using Jallevio.Domain.Company;

namespace Jallevio.Application.Abstractions
{
    public interface ICompanyUserRoleRepository
    {
        string OwnerRole { get; }
        string AdminRole { get; }
        string UserRole { get; }    
        string ObserverRole { get; }
        Task<List<string>> GetCompanyUserRolesAsync();
    }
}
