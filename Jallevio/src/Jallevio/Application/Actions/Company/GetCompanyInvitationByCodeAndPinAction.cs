/*
 * Looks up an invitation by the pair of invitation code and PIN, both passed straight to the
 * repository, and returns it or null; this action itself checks neither the invitation's state nor
 * its expiry.
 */
using Jallevio.Domain.Company;
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Company;

public class GetCompanyInvitationByCodeAndPinAction
{
    private readonly ICompanyInvitationRepository companyInvitationRepository;

    public GetCompanyInvitationByCodeAndPinAction(ICompanyInvitationRepository companyInvitationRepository)
    {
        this.companyInvitationRepository = companyInvitationRepository;
    }

    public async Task<CompanyInvitation?> ExecuteAsync(string invitationCode, string invitationPin)
    {
        try
        {
            return await companyInvitationRepository.GetByInvitationCodeAndPinAsync(invitationCode, invitationPin);
        }
        catch
        {
            throw;
        }
    }
}
