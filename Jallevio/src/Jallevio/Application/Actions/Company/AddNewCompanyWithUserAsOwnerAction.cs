using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;
using Infra.Abstractions.Data;
using Microsoft.AspNetCore.Identity;
using Infra.Domain.Account;

namespace Jallevio.Application.Actions.Company;

/// <summary>
/// Creates a company and its owner membership as one unit of work, so a company is never left
/// without its owner row.
/// </summary>
public class AddNewCompanyWithUserAsOwnerAction
{
    private readonly ICompanyRepository companyRepository;
    private readonly ICompanyUserRepository companyUserRepository;
    private readonly ICompanyUserRoleRepository companyUserRoleRepository;
    private readonly IUnitOfWork unitOfWork;
    public AddNewCompanyWithUserAsOwnerAction(
        ICompanyRepository companyRepository,
        ICompanyUserRepository companyUserRepository,
        ICompanyUserRoleRepository companyUserRoleRepository,
        IUnitOfWork unitOfWork)
    {
        this.companyRepository = companyRepository;
        this.companyUserRepository = companyUserRepository;
        this.companyUserRoleRepository = companyUserRoleRepository;
        this.unitOfWork = unitOfWork;

    }

    /// <summary>
    /// Adds a new company with a user as the owner of the company.
    /// This operation is executed within a transaction to ensure data consistency.
    /// </summary>
    /// <param name="company">The company to add.</param>
    /// <param name="owner">The application user who will be the owner of the company.</param>
    public async Task<Domain.Company.Company> ExecuteAsync(Domain.Company.Company company, ApplicationUser owner)
    {
        // Begin transaction
        await unitOfWork.BeginTransactionAsync();
        // The company has to be added first, because the CompanyUser needs the id that AddAsync
        // returns in addedCompany.
        try
        {
            // Add new company (within transaction)
            Domain.Company.Company addedCompany = await companyRepository.AddAsync(company, unitOfWork);

            // Add new company user as owner (within transaction)
            CompanyUser companyUser = new CompanyUser
            {
                ApplicationUserId = owner.Id,
                CompanyId = addedCompany.Id,
                Role = companyUserRoleRepository.OwnerRole
            };
            // The owner gets the repository's OwnerRole. If this insert fails, the catch rolls
            // back the company insert as well.
            await companyUserRepository.AddAsync(companyUser, unitOfWork);

            // Commit transaction
            await unitOfWork.CommitAsync();

            // The result is the instance returned by AddAsync, not the caller's input, and it is
            // returned only after the commit succeeds.
            return addedCompany;
        }
        catch
        {
            // Rollback transaction on error
            await unitOfWork.RollbackAsync();
            throw;
        }
    }
}
