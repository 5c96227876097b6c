/*
 * Runs a modal for granting and revoking KSeF permissions of a person identified by PESEL or NIP,
 * limited to the scopes the signed-in user actively holds. When the modal becomes visible, the
 * form is reset and the user's own active permissions are loaded; each scope they map to becomes a
 * key of selectedPermissions, and the form treats those keys as the grantable scopes. Typing an
 * identifier starts a 500 ms debounce, after which the person's existing permissions are fetched,
 * their grantable active scopes are ticked and their ids remembered. On submit, comparing the
 * ticks with the remembered ids gives revocations, sent one by one, and grants, sent in one
 * request; the modal then closes and notifies the parent.
 */
using Jallevio.Application.Actions.KsefPermissions;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using KSeF.Client.Core.Models.Permissions;
using KSeF.Client.Core.Models.Permissions.Identifiers;
using KSeF.Client.Core.Models.Permissions.Person;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Company.Components;

public partial class GrantPersonKsefPermissionsModal : IDisposable
{
    [Inject] private GetPersonalKsefPermissionsAction GetPersonalKsefPermissions { get; set; } = null!;
    [Inject] private GetPersonPermissionsByTargetAction GetPersonPermissionsByTarget { get; set; } = null!;
    [Inject] private GrantPersonKsefPermissionsAction GrantPersonKsefPermissions { get; set; } = null!;
    [Inject] private RevokePersonKsefPermissionAction RevokePersonKsefPermission { get; set; } = null!;
    [Inject] private AuthorizationService AuthorizationService { get; set; } = null!;
    [Inject] private CompanyService CompanyService { get; set; } = null!;
    [Inject] private IStringLocalizer<JallevioResource> Localizer { get; set; } = null!;
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public EventCallback OnPermissionsGranted { get; set; }

    private GrantPermissionsPersonSubjectIdentifierType identifierType = GrantPermissionsPersonSubjectIdentifierType.Pesel;
    private string identifier = string.Empty;
    private DateTime? startDate = DateTime.UtcNow;
    private string description = string.Empty;
    /// <summary>
    /// Keys are the scopes the current user can pass on, filled from their own active permissions.
    /// Values are the checkbox ticks, so a missing key means the scope cannot be offered at all.
    /// </summary>
    private Dictionary<PersonPermissionType, bool> selectedPermissions = new();
    /// <summary>
    /// Maps each scope the looked-up person already holds actively to that permission's id. The id
    /// is what a revocation sends, and a key here marks the scope as already granted, so ticking it
    /// again grants nothing.
    /// </summary>
    private Dictionary<PersonPermissionType, string> initiallyActivePermissionIds = new();
    private bool canDelegate = false;
    private string? errorMessage;
    private bool isLoadingUserPermissions = false;
    private bool isLoadingTargetPermissions = false;
    private bool isSubmitting = false;
    /// <summary>
    /// Bumped on every identifier edit and every lookup start, so a lookup can tell whether a newer
    /// edit or lookup has superseded it.
    /// </summary>
    private int targetLookupVersion = 0;

    private List<PersonalPermission>? userPermissions;
    private List<PersonPermission>? existingTargetPermissions;

    private List<GrantPermissionsPersonSubjectIdentifierType> IdentifierTypes { get; } = new()
    {
        GrantPermissionsPersonSubjectIdentifierType.Pesel,
        GrantPermissionsPersonSubjectIdentifierType.Nip
    };

    private Timer? identifierDebounceTimer;
    /// <summary>
    /// Holds the IsVisible value from the previous parameter set, so the reset and load below run
    /// only on a false-to-true change and not on every re-render while open.
    /// </summary>
    private bool wasVisible = false;

    protected override async Task OnParametersSetAsync()
    {
        // If the parent passes IsVisible as true again while the modal is open, nothing reloads.
        // The form resets only after the modal has been seen closed.
        if (IsVisible && !wasVisible)
        {
            await ResetFormAsync();
            await LoadUserPermissionsAsync();
        }
        wasVisible = IsVisible;
        await base.OnParametersSetAsync();
    }

    private async Task ResetFormAsync()
    {
        identifierType = GrantPermissionsPersonSubjectIdentifierType.Pesel;
        identifier = string.Empty;
        startDate = DateTime.UtcNow;
        canDelegate = false;
        description = string.Empty;
        errorMessage = null;
        existingTargetPermissions = null;
        selectedPermissions.Clear();
        initiallyActivePermissionIds.Clear();
    }

    /// <summary>
    /// Sets errorMessage and returns early when there is no KSeF token, no current company or no
    /// usable VAT id. Because of the finally block, the loading flag is cleared on every path.
    /// </summary>
    private async Task LoadUserPermissionsAsync()
    {
        isLoadingUserPermissions = true;
        errorMessage = null;
        StateHasChanged();

        try
        {
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
            if (string.IsNullOrEmpty(accessToken))
            {
                errorMessage = Localizer["KsefPermissions_AuthRequired"];
                return;
            }

            var company = CompanyService.CurrentCompany;
            if (company == null)
            {
                errorMessage = Localizer["KsefPermissions_NoCompanySelected"];
                return;
            }

            // Strips leading non-digit characters only, so "PL123" becomes "123" while inner
            // separators stay. A VAT id with no digit at all ends up empty and is rejected.
            var vatId = company.VatIdNumber ?? string.Empty;
            while (vatId.Length > 0 && !char.IsAsciiDigit(vatId[0]))
                vatId = vatId[1..];
            if (string.IsNullOrEmpty(vatId))
            {
                errorMessage = Localizer["KsefPermissions_InvalidVatId"];
                return;
            }

            // Only the first page, up to 100 entries, is read. Scopes beyond it never become
            // grantable here.
            var result = await GetPersonalKsefPermissions.ExecuteAsync(
                vatId, accessToken, pageOffset: 0, pageSize: 100);

            // A null result or null list yields an empty list, which leaves selectedPermissions
            // with no keys and nothing to grant.
            userPermissions = result?.Permissions?
                .Where(p => p.PermissionState == PersonalPermission.PersonalPermissionState.Active)
                .ToList() ?? new List<PersonalPermission>();

            foreach (var permission in userPermissions)
            {
                var permType = MapToPersonPermissionType(permission.PermissionScope);
                // Scopes without a person-level counterpart map to null and are skipped. The key
                // check keeps a repeated scope from overwriting an existing entry.
                if (permType.HasValue && !selectedPermissions.ContainsKey(permType.Value))
                {
                    selectedPermissions[permType.Value] = false;
                }
            }
        }
        catch (Exception ex)
        {
            errorMessage = $"{Localizer["KsefPermissions_Grant_Error"]}: {ex.Message}";
        }
        finally
        {
            isLoadingUserPermissions = false;
            StateHasChanged();
        }
    }

    private async Task OnIdentifierChanged(ChangedEventArgs args)
    {
        identifier = args.Value;
        // Bumping the version here also invalidates a lookup already in flight, even when the new
        // text is invalid and no new lookup starts.
        targetLookupVersion++;
        // Disposing the previous timer is what debounces: each keystroke cancels the pending
        // lookup and restarts the 500 ms wait.
        identifierDebounceTimer?.Dispose();
        if (!IsIdentifierValid())
        {
            existingTargetPermissions = null;
            StateHasChanged();
            return;
        }
        // The one-shot timer fires on a thread-pool thread. InvokeAsync moves the lookup onto the
        // component's dispatcher before it touches state or calls StateHasChanged.
        identifierDebounceTimer = new Timer(async _ =>
        {
            await InvokeAsync(async () =>
            {
                await LoadTargetPermissionsAsync();
            });
        }, null, 500, Timeout.Infinite);
    }

    private async Task LoadTargetPermissionsAsync()
    {
        // This guard returns before the loading flag is set, so no spinner shows for an identifier
        // that is empty or invalid.
        if (string.IsNullOrWhiteSpace(identifier) || !IsIdentifierValid()) { existingTargetPermissions = null; return; }

        // The incremented value is captured before awaiting. Any later edit or lookup makes it
        // stale, and the comparisons below then drop the response.
        var lookupVersion = ++targetLookupVersion;
        isLoadingTargetPermissions = true;
        StateHasChanged();

        try
        {
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
            // These early returns still pass through finally, so the spinner stops;
            // existingTargetPermissions keeps its previous value.
            if (string.IsNullOrEmpty(accessToken)) return;

            var company = CompanyService.CurrentCompany;
            if (company == null) return;

            var vatId = company.VatIdNumber ?? string.Empty;
            while (vatId.Length > 0 && !char.IsAsciiDigit(vatId[0]))
                vatId = vatId[1..];
            if (string.IsNullOrEmpty(vatId)) return;

            var targetPermissions = await GetPersonPermissionsByTarget.ExecuteAsync(
                vatId, identifier, identifierType, accessToken);
            // A response for an identifier that has since been edited is discarded.
            if (lookupVersion != targetLookupVersion) return;
            existingTargetPermissions = targetPermissions;

            // Ticks from the previously looked-up person are cleared first so they don't carry
            // over to the new one.
            ClearTargetSelection();
            if (existingTargetPermissions != null)
            {
                foreach (var permission in existingTargetPermissions.Where(p => p.PermissionState == "Active"))
                {
                    if (Enum.TryParse<PersonPermissionType>(permission.PermissionScope, out var permType))
                    {
                        // Active scopes the current user cannot grant are neither ticked nor
                        // recorded, so this form never revokes them.
                        if (selectedPermissions.ContainsKey(permType))
                        {
                            selectedPermissions[permType] = true;
                            if (!string.IsNullOrEmpty(permission.Id))
                            {
                                initiallyActivePermissionIds[permType] = permission.Id;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Failures of a superseded lookup are swallowed, so they cannot clear or overwrite the
            // state of a newer identifier.
            if (lookupVersion == targetLookupVersion)
            {
                existingTargetPermissions = null;
                ClearTargetSelection();
                errorMessage = $"{Localizer["KsefPermissions_Grant_Error"]}: {ex.Message}";
            }
        }
        finally
        {
            isLoadingTargetPermissions = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Forgets the ticks and permission ids of the person looked up before; the scopes the user
    /// may pass on stay as keys.
    /// </summary>
    private void ClearTargetSelection()
    {
        initiallyActivePermissionIds.Clear();
        foreach (var key in selectedPermissions.Keys.ToList())
            selectedPermissions[key] = false;
    }

    private bool IsIdentifierValid()
    {
        if (string.IsNullOrWhiteSpace(identifier)) return false;
        // Spaces and hyphens are removed before counting, so "123-456-78-90" is a valid NIP of 10
        // digits. Any type other than NIP is checked as an 11-digit PESEL.
        var cleanIdentifier = identifier.Replace(" ", "").Replace("-", "");
        if (identifierType == GrantPermissionsPersonSubjectIdentifierType.Nip)
            return cleanIdentifier.Length == 10 && cleanIdentifier.All(char.IsDigit);
        return cleanIdentifier.Length == 11 && cleanIdentifier.All(char.IsDigit);
    }

    private string? GetIdentifierValidationError()
    {
        // Mirrors IsIdentifierValid but returns a localized message. An empty identifier gives
        // null here and is reported separately by the submit check.
        if (string.IsNullOrWhiteSpace(identifier)) return null;
        var cleanIdentifier = identifier.Replace(" ", "").Replace("-", "");
        if (identifierType == GrantPermissionsPersonSubjectIdentifierType.Nip)
        {
            if (cleanIdentifier.Length != 10 || !cleanIdentifier.All(char.IsDigit))
                return Localizer["KsefPermissions_Grant_InvalidNip"];
        }
        else
        {
            if (cleanIdentifier.Length != 11 || !cleanIdentifier.All(char.IsDigit))
                return Localizer["KsefPermissions_Grant_InvalidPesel"];
        }
        return null;
    }

    private PersonPermissionType? MapToPersonPermissionType(PersonalPermission.PersonalPermissionScopeType scope)
    {
        return scope switch
        {
            PersonalPermission.PersonalPermissionScopeType.CredentialsManage => PersonPermissionType.CredentialsManage,
            PersonalPermission.PersonalPermissionScopeType.CredentialsRead => PersonPermissionType.CredentialsRead,
            PersonalPermission.PersonalPermissionScopeType.InvoiceWrite => PersonPermissionType.InvoiceWrite,
            PersonalPermission.PersonalPermissionScopeType.InvoiceRead => PersonPermissionType.InvoiceRead,
            PersonalPermission.PersonalPermissionScopeType.Introspection => PersonPermissionType.Introspection,
            PersonalPermission.PersonalPermissionScopeType.SubunitManage => PersonPermissionType.SubunitManage,
            PersonalPermission.PersonalPermissionScopeType.EnforcementOperations => PersonPermissionType.EnforcementOperations,
            _ => null
        };
    }

    /// <summary>
    /// True for any scope the current user holds actively, whether ticked or not.
    /// </summary>
    private bool UserHasPermission(PersonPermissionType permissionType)
    {
        return selectedPermissions.ContainsKey(permissionType);
    }

    /// <summary>
    /// Reads the raw lookup result, so it also reports active scopes the current user cannot grant,
    /// unlike the ticks.
    /// </summary>
    private bool PersonHasPermission(PersonPermissionType permissionType)
    {
        if (existingTargetPermissions == null) return false;
        return existingTargetPermissions.Any(p =>
            Enum.TryParse<PersonPermissionType>(p.PermissionScope, out var scope) &&
            scope == permissionType &&
            p.PermissionState == "Active");
    }

    private async Task OnSubmitAsync()
    {
        errorMessage = null;

        if (string.IsNullOrWhiteSpace(identifier))
        {
            errorMessage = Localizer["KsefPermissions_Grant_IdentifierRequired"];
            StateHasChanged();
            return;
        }

        var validationError = GetIdentifierValidationError();
        if (validationError != null)
        {
            errorMessage = validationError;
            StateHasChanged();
            return;
        }

        if (startDate == null)
        {
            errorMessage = Localizer["KsefPermissions_Grant_StartDateRequired"];
            StateHasChanged();
            return;
        }

        // Grants are ticked scopes without a recorded id. For example, if InvoiceWrite is ticked
        // and was not active before, it goes here.
        var permissionsToGrant = selectedPermissions
            .Where(kvp => kvp.Value && !initiallyActivePermissionIds.ContainsKey(kvp.Key))
            .Select(kvp => kvp.Key)
            .ToList();

        // Revocations are recorded scopes that are now unticked. Each entry's Value is the
        // permission id, so unticking an active InvoiceRead revokes that id.
        var permissionsToRevoke = initiallyActivePermissionIds
            .Where(kvp => selectedPermissions.ContainsKey(kvp.Key) && !selectedPermissions[kvp.Key])
            .ToList();

        isSubmitting = true;
        StateHasChanged();

        try
        {
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();
            if (string.IsNullOrEmpty(accessToken))
            {
                errorMessage = Localizer["KsefPermissions_AuthRequired"];
                return;
            }

            var cleanIdentifier = identifier.Replace(" ", "").Replace("-", "");

            // Revocations run before the grant and one at a time. The first failure stops the
            // submit with the modal still open, while earlier revocations stay applied and the
            // grant is not sent.
            foreach (var permToRevoke in permissionsToRevoke)
            {
                try
                {
                    await RevokePersonKsefPermission.ExecuteAsync(permToRevoke.Value, accessToken);
                }
                catch (Exception ex)
                {
                    errorMessage = $"{Localizer["KsefPermissions_Grant_Error"]} (revoke): {ex.Message}";
                    return;
                }
            }

            // A submit with only revocations, or with no changes at all, skips the grant call but
            // still closes the modal and raises OnPermissionsGranted.
            if (permissionsToGrant.Count > 0)
            {
                var request = new GrantPermissionsPersonRequest
                {
                    SubjectIdentifier = new GrantPermissionsPersonSubjectIdentifier
                    {
                        Type = identifierType,
                        Value = cleanIdentifier
                    },
                    Permissions = permissionsToGrant,
                    Description = description
                };

                await GrantPersonKsefPermissions.ExecuteAsync(request, accessToken);
            }

            // Setting the local value and then raising IsVisibleChanged keeps a two-way binding in
            // step. The parent hears about the close before OnPermissionsGranted.
            IsVisible = false;
            await IsVisibleChanged.InvokeAsync(false);
            await OnPermissionsGranted.InvokeAsync();
        }
        catch (Exception ex)
        {
            errorMessage = $"{Localizer["KsefPermissions_Grant_Error"]}: {ex.Message}";
        }
        finally
        {
            isSubmitting = false;
            StateHasChanged();
        }
    }

    private async Task OnCancelAsync()
    {
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    private async Task OnOverlayClick()
    {
        await OnCancelAsync();
    }

    private async Task OnClosed()
    {
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    /// <summary>
    /// Disposing the timer stops a pending debounced lookup from being scheduled after the
    /// component is removed.
    /// </summary>
    public void Dispose()
    {
        identifierDebounceTimer?.Dispose();
    }
}
