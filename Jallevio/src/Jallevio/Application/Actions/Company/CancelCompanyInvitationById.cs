/*
 * Marks one invitation, looked up by id, as cancelled. It gives the invitation the cancelled state
 * from the state repository, sets its expiry to today's date, saves it and returns the same
 * modified object. Unlike acceptance, it runs without a unit of work or transaction.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Company;
public class CancelCompanyInvitationById
{
    private readonly ICompanyInvitationRepository companyInvitationRepository;
    private readonly IInvitationStateRepository invitationStateRepository;

    public CancelCompanyInvitationById(
        ICompanyInvitationRepository companyInvitationRepository,
        IInvitationStateRepository invitationStateRepository)
    {
        this.companyInvitationRepository = companyInvitationRepository;
        this.invitationStateRepository = invitationStateRepository;
    }

    public async Task<CompanyInvitation> ExecuteAsync(int id)
    {
        try
        {
            var companyInvitation = await companyInvitationRepository.GetByIdAsync(id);
            
            // update state to cancelled
            companyInvitation.State = invitationStateRepository.CancelledState;
            // DateTime.Today is local midnight, so the expiry lands at the start of the current
            // day, not at the moment of cancellation.
            companyInvitation.ExpiresAt = DateTime.Today;
            await companyInvitationRepository.UpdateAsync(companyInvitation);
            
            return companyInvitation;
        }
        catch
        {
            throw;
        }
    }
}
