/*
 * Code-behind for an invitations list that lets a user cancel one invitation after confirming. A
 * cancel request first clears the previous error, rejects invitations not in the repository's
 * valid state, then loads the invitation's company and checks the EditCompanyUsers permission
 * against it. Only when both checks pass does it store the invitation and open the confirmation
 * dialog. Confirming calls the cancel action for the stored invitation, marks it cancelled locally
 * and sets a message. Declining or clicking the overlay just closes the dialog, and Error and
 * Message carry the outcome to the markup.
 */
using Infra.Identity.Components.Account.Shared;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.DTOs;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Company.Components;

public partial class CompanyUserInvitationsListComponent
{
    [Microsoft.AspNetCore.Components.Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; }
    [Microsoft.AspNetCore.Components.Inject]
    private IInvitationStateRepository InvitationStateRepository { get; set; }
    [Microsoft.AspNetCore.Components.Inject]
    private CancelCompanyInvitationById CancelCompanyInvitationById { get; set; }
    [Microsoft.AspNetCore.Components.Inject]
    private GetCompanyByIdAction GetCompanyById { get; set; }
    [Microsoft.AspNetCore.Components.Inject]
    private NavigationManager NavigationManager { get; set; }
    [Microsoft.AspNetCore.Components.Inject]
    private Jallevio.Web.Services.AuthorizationService AuthorizationService { get; set; }
    [Microsoft.AspNetCore.Components.Parameter] public List<CompanyInvitationWithCompany>? GridData { get; set; }
    /// <summary>
    /// Carries the chosen invitation from HandleCancelInvitation to the dialog's Yes click, where
    /// CancelUserInvitationAsync reads it.
    /// </summary>
    private CompanyInvitationWithCompany? SelectedInvitation { get; set; }
    public bool Visibility { get; set; }
    public string? Message { get; set; }
    public bool Error { get; set; }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
    }

    private void ResetError()
    {
        Error = false;
        Message = "";
    }

    private void OverlayClick(OverlayModalClickEventArgs args)
    {
        // Only hides the dialog; unlike the No button, this leaves SelectedInvitation set.
        Visibility = false;
    }

    private async Task<bool> IsAuthorized(string action, CompanyInvitationWithCompany invitation)
    {
        // The company is fetched on every check because permission is decided against the company
        // object, not the invitation.
        var company = await GetCompanyById.ExecuteAsync(invitation.CompanyId);
        return await AuthorizationService.IsAuthorizedAsync(action, company);
    }

    private async Task DialogButtonYesClick()
    {
        Visibility = false;
        await CancelUserInvitationAsync();
    }

    private void DialogButtonNoClick()
    {
        Visibility = false;
        SelectedInvitation = null;
    }

    private bool IsValidInvitation(CompanyInvitationWithCompany invitation)
    {
        // The null-conditional access means a null invitation is compared as a null State instead
        // of throwing.
        return invitation?.State == InvitationStateRepository.ValidState;
    }

    private async Task HandleCancelInvitation(CompanyInvitationWithCompany invitation)
    {
        ResetError();
        if (invitation == null) return;
        if (!IsValidInvitation(invitation))
        {
            Error = true;
            Message = localizer["Company_InvitationCannotBeCancelled"];
            return;
        }
        var isAuthorized = await IsAuthorized(Jallevio.Web.Services.AuthorizationService.EditCompanyUsers, invitation);
        if (isAuthorized)
        {
            SelectedInvitation = invitation;
            Visibility = true;
        }
        else
        {
            Error = true;
            Message = localizer["Common_Unauthorized"];
        }
    }

    private async Task CancelUserInvitationAsync()
    {
        try
        {
            if (SelectedInvitation == null) return;
            await CancelCompanyInvitationById.ExecuteAsync(SelectedInvitation.InvitationId);
            // Changes the stored object in place; no list is refetched here, so the new state
            // appears only through this reference.
            SelectedInvitation.State = InvitationStateRepository.CancelledState;
            Message = localizer["Company_InvitationCancelled"];
        }
        catch (Infra.Abstractions.Exceptions.InfraException ex)
        {
            Error = true;
            Message = ex.ErrorCode + ": " + ex.Message;
        }
        catch (Exception)
        {
            Error = true;
            Message = "CP99: " + localizer["Error_CP99"].Value;
        }
    }
}
