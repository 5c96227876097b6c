/*
 * Shows the current user's KSeF certificate request limits and active certificates as a
 * server-interactive Blazor component whose markup is built by hand in BuildRenderTree. After the
 * first render, LoadLimitsAsync gets an access token from AuthorizationService, loads the limits
 * and then calls LoadCertificatesAsync. Each loader resets its own loading and error fields and
 * calls StateHasChanged, and BuildRenderTree uses those fields to choose what to draw. With no
 * token, a login control is shown, and its callback runs the whole load again. The revoke dialog
 * is rendered on every pass, driven by certificateToRevoke and showRevokeDialog, and a successful
 * revoke reloads limits and certificates.
 */
using System.Globalization;
using KSeF.Client.Core.Models.Certificates;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components.Account.Components;

/// <summary>
/// Component for displaying KSeF certificate limits with lazy loading
/// </summary>
[InteractiveServerRenderMode]
public class KsefLimitsDisplayComponent : ComponentBase
{
    [Inject]
    private GetKsefLimitsAction GetKsefLimitsAction { get; set; } = null!;

    [Inject]
    private CheckCertificatesStatusAction CheckCertificatesStatusAction { get; set; } = null!;

    [Inject]
    private AuthorizationService AuthorizationService { get; set; } = null!;

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// Kept from the last successful load and never cleared on reload, but BuildRenderTree checks
    /// the loading, auth and error fields first, so a stale value is only drawn when none of those
    /// apply.
    /// </summary>
    private CertificateLimitResponse? limitsData;
    private ICollection<CertificateInfo>? certificates;
    /// <summary>
    /// Starts true so the render before OnAfterRenderAsync shows the spinner instead of an empty
    /// area.
    /// </summary>
    private bool isLoading = true;
    /// <summary>
    /// Read only inside RenderLimits, so the certificate spinner can appear only while the limits
    /// section itself is displayed.
    /// </summary>
    private bool isLoadingCertificates;
    private string? errorMessage;
    private string? certificatesErrorMessage;
    private bool needsAuthentication;
    private bool showRevokeDialog;
    private CertificateInfo? certificateToRevoke;

    /// <summary>
    /// Load limits data on first render (lazy loading)
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        // firstRender is true once per component instance, so the automatic fetch runs once, after
        // the initial spinner has been painted; later loads come from buttons and callbacks.
        if (firstRender)
        {
            await LoadLimitsAsync();
        }
    }

    /// <summary>
    /// Load limits data from KSeF with proper authentication handling
    /// </summary>
    private async Task LoadLimitsAsync()
    {
        // Resetting all three fields and re-rendering first makes a retry or refresh replace
        // whatever was shown with the main spinner until the finally block runs.
        isLoading = true;
        errorMessage = null;
        needsAuthentication = false;
        StateHasChanged();

        try
        {
            // Try to get token using AuthorizationService
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();

            // A null or empty token switches to the login branch; the return still passes through
            // finally, which clears isLoading so that branch can render.
            if (string.IsNullOrEmpty(accessToken))
            {
                needsAuthentication = true;
                return;
            }

            // Call the action to load limits
            limitsData = await GetKsefLimitsAction.ExecuteAsync(accessToken);

            // Also load certificates list after limits are loaded
            await LoadCertificatesAsync();

            return;
        }
        catch (Exception ex)
        {
            // LoadCertificatesAsync catches its own exceptions, so failures reaching here come
            // from the token fetch or the limits call, and the exception message is shown to the
            // user as is.
            errorMessage = ex.Message;
            return;
        }
        finally
        {
            // Runs on all three paths. During the first load, isLoading stays true while
            // certificates load inside the try, so the main spinner covers both steps; the
            // certificate spinner is only seen when LoadCertificatesAsync runs on its own through
            // its retry button.
            isLoading = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Load certificates list from KSeF
    /// </summary>
    private async Task LoadCertificatesAsync()
    {
        // Fetches its own token because it can also be called alone from the certificate retry
        // button, not just from LoadLimitsAsync.
        isLoadingCertificates = true;
        certificatesErrorMessage = null;
        StateHasChanged();

        try
        {
            // Try to get token using AuthorizationService
            var accessToken = await AuthorizationService.GetKsefAccessTokenAsync();

            if (string.IsNullOrEmpty(accessToken))
            {
                // No authentication - already handled in LoadLimitsAsync
                return;
            }

            // Call the action to load certificates
            var response = await CheckCertificatesStatusAction.ExecuteAsync(
                accessToken,
                new CertificateMetadataListRequest { Status = CertificateStatusEnum.Active },
                pageSize: 50
            );

            // Replaces the list with the response to a request filtered to Active status with
            // pageSize 50.
            certificates = response.Certificates;
        }
        catch (Exception ex)
        {
            // The previous certificates value is left in place, but RenderLimits checks the error
            // message before the list, so the error is what gets shown.
            certificatesErrorMessage = ex.Message;
        }
        finally
        {
            isLoadingCertificates = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Handle successful authentication - reload data
    /// </summary>
    private async Task OnAuthenticationSuccessAsync()
    {
        // Runs the full chain again, limits then certificates, after the login control reports
        // success.
        await LoadLimitsAsync();
    }

    /// <summary>
    /// Show revoke dialog for certificate
    /// </summary>
    private void ShowRevokeDialog(CertificateInfo certificate)
    {
        // The target must be set before the dialog is shown, because it reaches the dialog as its
        // Certificate parameter on the next render.
        certificateToRevoke = certificate;
        showRevokeDialog = true;
        StateHasChanged();
    }

    /// <summary>
    /// Handle certificate revocation success
    /// </summary>
    private async Task OnCertificateRevokedAsync()
    {
        // Clearing the target and visibility first means the reload's renders draw the dialog
        // closed.
        certificateToRevoke = null;
        showRevokeDialog = false;

        // Reload limits and certificates data
        await LoadLimitsAsync();
        // LoadLimitsAsync already re-renders in its finally block, so this is one more render
        // after the same state.
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Branch order sets priority: loading, then login, then error, then limits. If limitsData
        // is null with no error, only the dialog below is rendered.
        if (isLoading)
        {
            // Regions give each helper its own sequence-number scope, so the helpers can restart
            // numbering at 0 without clashing with the numbers used here.
            builder.OpenRegion(0);
            RenderSpinner(builder, "text-center mt-4", "Account_KsefLimits_Loading");
            builder.CloseRegion();
        }
        else if (needsAuthentication)
        {
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "alert alert-warning mt-3");
            builder.AddMarkupContent(3, "<i class=\"bi bi-exclamation-triangle\"></i> ");
            builder.AddContent(4, Text("Account_KsefLimits_AuthRequired"));
            builder.CloseElement();
            builder.OpenComponent<KsefLoginControl>(5);
            // Created with this as receiver, so the component re-renders after
            // OnAuthenticationSuccessAsync finishes.
            builder.AddComponentParameter(6, "OnAuthenticated", EventCallback.Factory.Create(this, OnAuthenticationSuccessAsync));
            builder.CloseComponent();
        }
        else if (!string.IsNullOrEmpty(errorMessage))
        {
            builder.OpenRegion(7);
            // Retry reruns the whole limits-then-certificates chain, not just the failed call.
            RenderError(builder, "alert alert-danger mt-3", "Account_KsefLimits_Error", errorMessage, "btn btn-primary mt-2", LoadLimitsAsync);
            builder.CloseRegion();
        }
        else if (limitsData != null)
        {
            builder.OpenRegion(8);
            RenderLimits(builder, limitsData);
            builder.CloseRegion();
        }

        // Placed outside the if-chain so the dialog stays mounted whichever branch is drawn,
        // including while reloading.
        builder.OpenComponent<RevokeCertificateDialog>(9);
        builder.AddComponentParameter(10, "Certificate", certificateToRevoke);
        builder.AddComponentParameter(11, "OnCertificateRevoked", EventCallback.Factory.Create(this, OnCertificateRevokedAsync));
        builder.AddComponentParameter(12, "IsVisible", showRevokeDialog);
        // Two-way binding: when the dialog reports a visibility change, showRevokeDialog is
        // updated to match; certificateToRevoke is not touched here.
        builder.AddComponentParameter(13, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => showRevokeDialog = value));
        builder.CloseComponent();
    }

    /// <summary>
    /// Draws, in order, the request status card, the two limit cards, the certificates card and a
    /// refresh button; only called when limitsData is non-null.
    /// </summary>
    private void RenderLimits(RenderTreeBuilder builder, CertificateLimitResponse limits)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "card mt-3");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "card-body");
        builder.OpenElement(4, "h5");
        builder.AddAttribute(5, "class", "card-title");
        builder.AddMarkupContent(6, "<i class=\"bi bi-info-circle\"></i> ");
        builder.AddContent(7, Text("Account_KsefLimits_Status"));
        builder.CloseElement();
        // CanRequest alone decides the green or red message; the counts below are drawn separately
        // and do not affect it.
        if (limits.CanRequest)
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "alert alert-success mb-0");
            builder.AddMarkupContent(10, "<i class=\"bi bi-check-circle\"></i> ");
            builder.AddContent(11, Text("Account_KsefLimits_CanRequest"));
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "alert alert-danger mb-0");
            builder.AddMarkupContent(14, "<i class=\"bi bi-x-circle\"></i> ");
            builder.AddContent(15, Text("Account_KsefLimits_CannotRequest"));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "row mt-4");
        // Each limit card gets its own region because RenderLimitCard restarts its sequence
        // numbers at 0 for both calls.
        builder.OpenRegion(18);
        RenderLimitCard(builder, "bg-primary", "bi-file-earmark-text", "Account_KsefLimits_EnrollmentLimits",
            limits.Enrollment.Limit, limits.Enrollment.Remaining, "Account_KsefLimits_EnrollmentDescription");
        builder.CloseRegion();
        builder.OpenRegion(19);
        RenderLimitCard(builder, "bg-success", "bi-shield-check", "Account_KsefLimits_CertificateLimits",
            limits.Certificate.Limit, limits.Certificate.Remaining, "Account_KsefLimits_CertificateDescription");
        builder.CloseRegion();
        builder.CloseElement();

        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "card mt-4");
        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "card-header bg-info text-white");
        builder.OpenElement(24, "h5");
        builder.AddAttribute(25, "class", "mb-0");
        builder.AddMarkupContent(26, "<i class=\"bi bi-patch-check\"></i> ");
        builder.AddContent(27, Text("Account_KsefLimits_CertificatesList"));
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(28, "div");
        builder.AddAttribute(29, "class", "card-body");
        // Certificate area priority: spinner, then error with retry, then empty message, then
        // table.
        if (isLoadingCertificates)
        {
            builder.OpenRegion(30);
            RenderSpinner(builder, "text-center", "Account_KsefLimits_LoadingCertificates");
            builder.CloseRegion();
        }
        else if (!string.IsNullOrEmpty(certificatesErrorMessage))
        {
            builder.OpenRegion(31);
            RenderError(builder, "alert alert-danger", "Account_KsefLimits_CertificatesError", certificatesErrorMessage, "btn btn-primary", LoadCertificatesAsync);
            builder.CloseRegion();
        }
        else if (certificates == null || !certificates.Any())
        {
            // Covers both null, when the certificate load has not finished or returned early for
            // lack of a token, and an empty list from the service.
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "alert alert-info mb-0");
            builder.AddMarkupContent(34, "<i class=\"bi bi-info-circle\"></i> ");
            builder.AddContent(35, Text("Account_KsefLimits_NoCertificates"));
            builder.CloseElement();
        }
        else
        {
            builder.OpenRegion(36);
            RenderCertificatesTable(builder, certificates);
            builder.CloseRegion();
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(37, "div");
        builder.AddAttribute(38, "class", "mt-3 mb-4");
        builder.OpenElement(39, "button");
        builder.AddAttribute(40, "class", "btn btn-primary");
        // The refresh button reloads limits and then certificates through LoadLimitsAsync.
        builder.AddAttribute(41, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadLimitsAsync));
        builder.AddMarkupContent(42, "<i class=\"bi bi-arrow-clockwise\"></i> ");
        builder.AddContent(43, Text("Common_Refresh"));
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderLimitCard(RenderTreeBuilder builder, string headerBackground, string icon, string titleKey,
        int limit, int remaining, string descriptionKey)
    {
        // Example: limit 10, remaining 2 gives used 8 and percent 80.0, which gets bg-warning; 9
        // used gives 90.0 and bg-danger. A limit of 0 sets percent to 0 instead of dividing by
        // zero.
        var used = limit - remaining;
        var percent = limit > 0 ? used * 100d / limit : 0d;
        var barClass = percent >= 90d ? "bg-danger" : percent >= 70d ? "bg-warning" : "bg-success";

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-md-6 mb-3");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "card");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "card-header " + headerBackground + " text-white");
        builder.OpenElement(6, "h5");
        builder.AddAttribute(7, "class", "mb-0");
        builder.AddMarkupContent(8, "<i class=\"bi " + icon + "\"></i> ");
        builder.AddContent(9, Text(titleKey));
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "card-body");
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "row");
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "col-6");
        builder.OpenElement(16, "p");
        builder.AddAttribute(17, "class", "text-muted mb-1");
        builder.AddContent(18, Text("Account_KsefLimits_Total"));
        builder.CloseElement();
        builder.OpenElement(19, "h3");
        builder.AddAttribute(20, "class", "mb-0");
        builder.AddContent(21, limit);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "col-6");
        builder.OpenElement(24, "p");
        builder.AddAttribute(25, "class", "text-muted mb-1");
        builder.AddContent(26, Text("Account_KsefLimits_Remaining"));
        builder.CloseElement();
        builder.OpenElement(27, "h3");
        // Remaining of 0 or less is drawn in red.
        builder.AddAttribute(28, "class", "mb-0 " + (remaining > 0 ? "text-success" : "text-danger"));
        builder.AddContent(29, remaining);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "progress mt-3");
        builder.AddAttribute(32, "style", "height: 25px;");
        builder.OpenElement(33, "div");
        builder.AddAttribute(34, "class", "progress-bar " + barClass);
        builder.AddAttribute(35, "role", "progressbar");
        // Formatted with the invariant culture so the CSS width always uses a dot, such as 80.0%,
        // even when the current culture writes decimals with a comma.
        builder.AddAttribute(36, "style", "width: " + percent.ToString("F1", CultureInfo.InvariantCulture) + "%");
        builder.AddAttribute(37, "aria-valuenow", used);
        // The accessibility values use raw counts (used out of limit), while the visual width uses
        // the percentage.
        builder.AddAttribute(38, "aria-valuemin", "0");
        builder.AddAttribute(39, "aria-valuemax", limit);
        builder.AddContent(40, used);
        builder.AddContent(41, " / ");
        builder.AddContent(42, limit);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(43, "p");
        builder.AddAttribute(44, "class", "text-muted mt-2 mb-0");
        builder.OpenElement(45, "small");
        builder.AddContent(46, Text(descriptionKey));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderCertificatesTable(RenderTreeBuilder builder, ICollection<CertificateInfo> items)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "table-responsive");
        builder.OpenElement(2, "table");
        builder.AddAttribute(3, "class", "table table-hover");
        builder.OpenElement(4, "thead");
        builder.OpenElement(5, "tr");
        // Sequence numbers 6 and 7 repeat on each pass of the loop; this is expected because they
        // mark the same place in the code.
        foreach (var headerKey in new[]
                 {
                     "Account_KsefLimits_CertificateName",
                     "Account_KsefLimits_SerialNumber",
                     "Account_KsefLimits_Type",
                     "Account_KsefLimits_Status",
                     "Account_KsefLimits_ValidFrom",
                     "Account_KsefLimits_ValidTo",
                     "Account_KsefLimits_LastUse",
                     "Common_Actions"
                 })
        {
            builder.OpenElement(6, "th");
            builder.AddContent(7, Text(headerKey));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(8, "tbody");
        // Rows have no keys, so the diff engine matches them by position when the list changes
        // after a reload.
        foreach (var cert in items)
        {
            builder.OpenElement(9, "tr");

            builder.OpenElement(10, "td");
            builder.OpenElement(11, "strong");
            builder.AddContent(12, cert.Name);
            builder.CloseElement();
            // The common name line is only added when present, so rows without one keep a
            // single-line cell.
            if (!string.IsNullOrEmpty(cert.CommonName))
            {
                builder.AddMarkupContent(13, "<br>");
                builder.OpenElement(14, "small");
                builder.AddAttribute(15, "class", "text-muted");
                builder.AddContent(16, cert.CommonName);
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.OpenElement(17, "td");
            builder.OpenElement(18, "code");
            builder.AddContent(19, cert.CertificateSerialNumber);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(20, "td");
            builder.OpenElement(21, "span");
            builder.AddAttribute(22, "class", "badge bg-secondary");
            builder.AddContent(23, cert.Type);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(24, "td");
            builder.OpenElement(25, "span");
            builder.AddAttribute(26, "class", "badge " + GetStatusBadgeClass(cert.Status));
            builder.AddContent(27, cert.Status);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(28, "td");
            builder.AddContent(29, FormatDate(cert.ValidFrom));
            builder.CloseElement();

            builder.OpenElement(30, "td");
            builder.AddContent(31, FormatDate(cert.ValidTo));
            builder.CloseElement();

            builder.OpenElement(32, "td");
            // DateTimeOffset.MinValue is treated as "never used" and shown as a dash instead of a
            // date.
            if (cert.LastUseDate != DateTimeOffset.MinValue)
            {
                builder.AddContent(33, FormatDate(cert.LastUseDate));
            }
            else
            {
                builder.AddMarkupContent(34, "<span class=\"text-muted\">-</span>");
            }
            builder.CloseElement();

            builder.OpenElement(35, "td");
            // The status is compared in lowercase, so casing does not matter; a null status gives
            // no button. Each lambda captures its own cert, because the foreach variable is fresh
            // on every pass.
            if (cert.Status?.ToLower() == "active")
            {
                builder.OpenElement(36, "button");
                builder.AddAttribute(37, "class", "btn btn-sm btn-danger");
                builder.AddAttribute(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowRevokeDialog(cert)));
                builder.AddAttribute(39, "title", Text("Account_KsefLimits_RevokeCertificate"));
                builder.AddMarkupContent(40, "<i class=\"bi bi-x-circle\"></i> ");
                builder.AddContent(41, Text("Account_KsefLimits_Revoke"));
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(42, "<span class=\"text-muted\">-</span>");
            }
            builder.CloseElement();

            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The spinner carries screen-reader-only loading text, and a visible message is shown under it
    /// from messageKey.
    /// </summary>
    private void RenderSpinner(RenderTreeBuilder builder, string containerClass, string messageKey)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", containerClass);
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "spinner-border text-primary");
        builder.AddAttribute(4, "role", "status");
        builder.OpenElement(5, "span");
        builder.AddAttribute(6, "class", "visually-hidden");
        builder.AddContent(7, Text("Common_Loading"));
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(8, "p");
        builder.AddAttribute(9, "class", "mt-2");
        builder.AddContent(10, Text(messageKey));
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The message goes through AddContent, so it is rendered as encoded text rather than markup;
    /// the retry delegate is wrapped in an EventCallback so the component re-renders when it
    /// finishes.
    /// </summary>
    private void RenderError(RenderTreeBuilder builder, string alertClass, string titleKey, string? message,
        string buttonClass, Func<Task> retry)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", alertClass);
        builder.AddMarkupContent(2, "<i class=\"bi bi-exclamation-circle\"></i> ");
        builder.AddContent(3, Text(titleKey));
        builder.AddContent(4, ": ");
        builder.AddContent(5, message);
        builder.CloseElement();
        builder.OpenElement(6, "button");
        builder.AddAttribute(7, "class", buttonClass);
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, retry));
        builder.AddMarkupContent(9, "<i class=\"bi bi-arrow-clockwise\"></i> ");
        builder.AddContent(10, Text("Common_Retry"));
        builder.CloseElement();
    }

    /// <summary>
    /// Matched after lowercasing, so "Active" and "ACTIVE" map the same way; null or any status not
    /// listed falls back to bg-info.
    /// </summary>
    private static string GetStatusBadgeClass(string? status) => status?.ToLower() switch
    {
        "active" => "bg-success",
        "blocked" => "bg-warning",
        "revoked" => "bg-danger",
        "expired" => "bg-secondary",
        _ => "bg-info"
    };

    /// <summary>
    /// ToLocalTime uses the time zone of the process rendering the component, which for this
    /// server-interactive component is the server.
    /// </summary>
    private static string FormatDate(DateTimeOffset value) => value.ToLocalTime().ToString("yyyy-MM-dd HH:mm");

    /// <summary>
    /// Every visible string on the page passes through here using resource keys.
    /// </summary>
    private string Text(string key) => localizer[key].Value;

    /// <summary>
    /// Provides RenderMode.InteractiveServer as the mode by overriding RenderModeAttribute.Mode.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
