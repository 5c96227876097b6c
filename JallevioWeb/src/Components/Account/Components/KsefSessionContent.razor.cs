/*
 * Code-behind for a Blazor component that shows the signed-in user's KSeF sessions and lets them
 * be ended. After the first render it checks for a stored KSeF refresh token to decide whether a
 * session exists, then uses the access token to fetch the other active sessions. The user can end
 * the current session or revoke one listed session by reference number; a revoke then reloads the
 * list. All three operations share the message fields and the sessions list, and each clears both
 * messages first so only the latest outcome is shown.
 */
using Jallevio.Application.Actions.Account;
using Jallevio.Web.Services;
using KSeF.Client.Core.Models.Sessions.ActiveSessions;
using KSeF.Client.Core.Models.Sessions.SessionsQuery;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;
using Syncfusion.Blazor.Grids;
using Jallevio.Application.DTOs;

namespace Jallevio.Web.Components.Account.Components
{
    public partial class KsefSessionContent : ComponentBase
    {
        [Inject] public AuthorizationService AuthorizationService { get; set; } = default!;
        [Inject] public TerminateKsefSessionAction TerminateKsefSession { get; set; } = default!;
        [Inject] public GetActiveSessionsAction GetActiveSessions { get; set; } = default!;
        [Inject] public RevokeSessionByReferenceNumberAction RevokeSessionByReferenceNumber { get; set; } = default!;
        [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

        /// <summary>
        /// Starts true so the first render shows the loading state before any data is fetched.
        /// </summary>
        private bool isLoading = true;
        private bool hasActiveSession = false;
        private bool isTerminating = false;
        private DateTimeOffset? sessionExpiryDate;
        private string? errorMessage;
        private string? successMessage;
        private List<KsefSessionListItem> sessions = new();
        /// <summary>
        /// Per-row busy flags keyed by reference number; finished entries are set back to false,
        /// not removed.
        /// </summary>
        private Dictionary<string, bool> terminatingStates = new();

        /// <summary>
        /// Data is loaded only after the first render, and StateHasChanged is called because field
        /// changes made in OnAfterRenderAsync do not re-render the component by themselves.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadSessionInfo();
                StateHasChanged();
            }
        }

        private async Task LoadSessionInfo()
        {
            isLoading = true;
            errorMessage = null;
            successMessage = null;

            try
            {
                var refreshToken = await AuthorizationService.GetKsefRefreshTokenAsync();
                // Only the refresh token's presence decides "active"; the access token is checked
                // later, in LoadActiveSessions.
                hasActiveSession = !string.IsNullOrEmpty(refreshToken);
                
                if (hasActiveSession)
                {
                    sessionExpiryDate = await AuthorizationService.GetKsefRefreshTokenExpiryAsync();
                    await LoadActiveSessions();
                }
                else
                {
                    sessions.Clear();
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including the expiry lookup, falls back to the no-session
                // state. Errors from LoadActiveSessions are caught inside it and do not reach this
                // handler.
                errorMessage = $"{localizer["Common_Error"]}: {ex.Message}";
                hasActiveSession = false;
                sessions.Clear();
            }
            finally
            {
                isLoading = false;
            }
        }

        private async Task LoadActiveSessions()
        {
            try
            {
                var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
                // A missing access token just empties the list and sets no error message.
                if (string.IsNullOrEmpty(accessToken))
                {
                    sessions.Clear();
                    return;
                }

                var response = await GetActiveSessions.ExecuteAsync(accessToken);
                
                // Replaces the list instance rather than filling the existing one. The current
                // session is dropped because TerminateSession already handles it.
                sessions = response.Items
                    .Where(x => !x.IsCurrent) // Wyklucz aktualną sesję
                    .Select(KsefSessionListItem.FromAuthenticationListItem)
                    .ToList();
            }
            catch (Exception ex)
            {
                // Leaves hasActiveSession unchanged, so the current session can still be
                // terminated when the list fails to load.
                errorMessage = $"{localizer["Account_KsefSession_LoadSessionsError"]}: {ex.Message}";
                sessions.Clear();
            }
        }

        private async Task TerminateSession()
        {
            isTerminating = true;
            errorMessage = null;
            successMessage = null;

            try
            {
                var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
                if (string.IsNullOrEmpty(accessToken))
                {
                    errorMessage = localizer["Account_KsefSession_NoTokenError"];
                    // This early return still runs the finally block, so ClearKsefTokensAsync is
                    // called even when no access token was found.
                    return;
                }

                await TerminateKsefSession.ExecuteAsync(accessToken);

                successMessage = localizer["Account_KsefSession_TerminatedSuccess"];
                hasActiveSession = false;
                sessionExpiryDate = null;
                sessions.Clear();
            }
            catch (Exception ex)
            {
                errorMessage = $"{localizer["Account_KsefSession_TerminateError"]}: {ex.Message}";
            }
            finally
            {
                // Runs after success, failure and the early return alike, so the local tokens are
                // cleared even if the remote termination threw.
                await AuthorizationService.ClearKsefTokensAsync();
                isTerminating = false;
            }
        }

        private async Task EndSessionByReferenceNumber(string referenceNumber)
        {
            terminatingStates[referenceNumber] = true;
            errorMessage = null;
            successMessage = null;
            // Re-renders at once so this row shows its busy state while the awaits below run.
            StateHasChanged();

            try
            {
                var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
                if (string.IsNullOrEmpty(accessToken))
                {
                    errorMessage = localizer["Account_KsefSession_NoTokenError"];
                    return;
                }

                await RevokeSessionByReferenceNumber.ExecuteAsync(referenceNumber, accessToken);

                successMessage = localizer["Account_KsefSession_SessionEndedSuccess"];
                
                // A failed reload is caught inside LoadActiveSessions, so its error message can
                // appear alongside the success message.
                await LoadActiveSessions();
            }
            catch (Exception ex)
            {
                errorMessage = $"{localizer["Account_KsefSession_EndSessionError"]}: {ex.Message}";
            }
            finally
            {
                terminatingStates[referenceNumber] = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Reference numbers with no entry count as not terminating.
        /// </summary>
        private bool IsSessionTerminating(string referenceNumber)
            => terminatingStates.TryGetValue(referenceNumber, out var isTerminating) && isTerminating;
    }
}
