using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;
using Infra.Abstractions.Data;
using Microsoft.AspNetCore.Identity;
using Infra.Domain.Account;

namespace Jallevio.Application.Actions.Company;

/// <summary>
/// Turns an invitation into a CompanyUser membership. The new membership and the invitation's
/// accepted state are written in one transaction, so both are saved or neither is.
/// </summary>
public class AcceptCompanyInvitationAction
{
    private readonly ICompanyInvitationRepository companyInvitationRepository;
    private readonly ICompanyUserRepository companyUserRepository;
    private readonly IInvitationStateRepository invitationStateRepository;
    private readonly IUnitOfWork unitOfWork;

    public AcceptCompanyInvitationAction(
        ICompanyInvitationRepository companyInvitationRepository,
        ICompanyUserRepository companyUserRepository,
        IInvitationStateRepository invitationStateRepository,
        IUnitOfWork unitOfWork)
    {
        this.companyInvitationRepository = companyInvitationRepository;
        this.companyUserRepository = companyUserRepository;
        this.invitationStateRepository = invitationStateRepository;
        this.unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Accepts a company invitation and adds the user as a CompanyUser.
    /// This operation is executed within a transaction to ensure data consistency.
    /// </summary>
    /// <param name="invitationId">The ID of the invitation to accept</param>
    /// <param name="applicationUserId">The ApplicationUserId of the user accepting the invitation</param>
    /// <returns>Task</returns>
    public async Task ExecuteAsync(int invitationId, string applicationUserId)
    {
        // Begin transaction
        await unitOfWork.BeginTransactionAsync();
        // Every failure inside this block rolls back and rethrows, including the not-found case.
        // The transaction is already open by then, so it must be closed.
        try
        {
            // Get companyInvitation
            Domain.Company.CompanyInvitation companyInvitation = await companyInvitationRepository.GetByIdAsync(invitationId, unitOfWork);
            // A missing invitation aborts before any write happens. The role and company are
            // copied from the invitation, not taken from the caller.
            if (companyInvitation == null)
            {
                throw new InvalidOperationException("Invitation not found");
            }

            // Create new company user
            CompanyUser companyUser = new CompanyUser
            {
                ApplicationUserId = applicationUserId,
                CompanyId = companyInvitation.CompanyId,
                Role = companyInvitation.Role
            };

            // Save new companyUser (within transaction)
            await companyUserRepository.AddAsync(companyUser, unitOfWork);

            // Update companyInvitation state
            companyInvitation.State = invitationStateRepository.AcceptedState;

            // Save companyInvitation state (within transaction)
            await companyInvitationRepository.UpdateAsync(companyInvitation, unitOfWork);

            // Commit transaction
            await unitOfWork.CommitAsync();
        }
        catch
        {
            // Rollback transaction on error
            await unitOfWork.RollbackAsync();
            // A bare throw keeps the original exception and stack trace after the rollback.
            throw;
        }
    }
}
