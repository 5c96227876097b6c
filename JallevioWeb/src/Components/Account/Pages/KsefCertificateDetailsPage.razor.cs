using System.Security.Claims;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using Infra.Identity.Components.Account.Shared;
using Microsoft.AspNetCore.Identity;
using Jallevio.Domain.KsefCertificate;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Actions.Account;
using Infra.Domain.Account;
using Syncfusion.Blazor.Navigations;

namespace Jallevio.Web.Components.Account.Pages;

#pragma warning disable CA1050 // Declare types in namespaces

/// <summary>
/// The int route constraint means a non-numeric id never reaches this page; it fails routing
/// instead of binding CertificateId to zero.
/// </summary>
[Route("/account/ksef-certificates/details/{CertificateId:int}")]
[KsefCertificateDetailsPage.ServerRenderModeAttribute]
public class KsefCertificateDetailsPage : ComponentBase
{
    private sealed class ServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }

    private string message;
    private bool error;

    [Inject]
    private NavigationManager NavigationManager { get; set; }

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; }

    [Inject]
    private GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; }

    [Inject]
    private AuthenticationStateProvider AuthenticationStateProvider { get; set; }

    [Inject]
    private GetKsefCertificateByIdAction GetKsefCertificateById { get; set; }

    [Parameter]
    public int CertificateId { get; set; }

    private KsefCertificate Certificate { get; set; }

    /// <summary>
    /// Returns null for an absent or anonymous principal, so callers must treat null as "not signed
    /// in" rather than as a lookup failure.
    /// </summary>
    private async Task<ApplicationUser> GetApplicationUser()
    {
        var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var claims = authState.User;

        if (claims == null || claims.Identity == null || !claims.Identity.IsAuthenticated)
        {
            return null;
        }

        var user = await GetApplicationUserByClaimsPrincipal.ExecuteAsync(claims);
        return user;
    }

    /// <summary>
    /// Runs on every parameter change, so navigating between certificate ids reloads the
    /// certificate and recomputes message and error.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        // A Message query value is shown as a status banner, which lets the page that redirects
        // here, for example after a PIN change, report its result.
        if (Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(uri.Query).TryGetValue("Message", out var queryMessage)
            && !string.IsNullOrWhiteSpace(queryMessage))
        {
            // ParseQuery already decodes the value once; this second unescape decodes it again, so
            // a literal percent sequence in the text is decoded twice.
            message = Uri.UnescapeDataString(queryMessage);
        }

        // The user check comes after the query message, so an unauthorized result overwrites any
        // message passed in the URL.
        var user = await GetApplicationUser();
        if (user == null)
        {
            error = true;
            message = localizer["Common_Unauthorized"];
            return;
        }

        try
        {
            // The owner's id is passed with the certificate id, so a certificate belonging to
            // another user is expected to come back as null and be reported as not found.
            Certificate = await GetKsefCertificateById.ExecuteAsync(CertificateId, user.Id);

            if (Certificate == null)
            {
                error = true;
                message = localizer["Account_KsefCertificates_NotFound"];
            }
        }
        catch (Exception ex)
        {
            error = true;
            // Any exception text from the lookup is shown directly in the status banner, and
            // Certificate keeps its previous value from an earlier parameter set.
            message = ex.Message;
        }
    }

    /// <summary>
    /// Used for both the Close and Back links; ReturnUrl is reduced to its local path so only the
    /// path part of the supplied value is kept.
    /// </summary>
    private string GetReturnUrl()
    {
        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        if (Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(uri.Query).TryGetValue("ReturnUrl", out var queryReturnUrl)
            && queryReturnUrl != "/")
        {
            // ToAbsoluteUri resolves the value against the app base, so a relative value such as
            // "account/x" becomes "/account/x" and an absolute URL keeps only its path.
            return NavigationManager.ToAbsoluteUri(queryReturnUrl).LocalPath;
        }

        // Relative to the base href, so it resolves under the app's base path rather than the host
        // root.
        return "account/ksef-certificates";
    }

    /// <summary>
    /// Passes this page's own path as ReturnUrl so the PIN page can come back here; the path is
    /// escaped so its slashes survive as one query value.
    /// </summary>
    private void OnChangePin()
    {
        var currentReturnUrl = NavigationManager.ToAbsoluteUri(NavigationManager.Uri).LocalPath;
        var encodedReturnUrl = Uri.EscapeDataString(currentReturnUrl);
        NavigationManager.NavigateTo($"account/ksef-certificates/change-pin/{CertificateId}?ReturnUrl={encodedReturnUrl}");
    }

    /// <summary>
    /// Maps the status string to a Bootstrap badge class; matching is exact and case-sensitive, and
    /// any unknown or null status falls back to the grey class used for Expired.
    /// </summary>
    private string GetStatusBadgeClass(string status)
    {
        return status switch
        {
            "Active" => "bg-success",
            "Blocked" => "bg-warning text-dark",
            "Revoked" => "bg-danger",
            "Expired" => "bg-secondary",
            _ => "bg-secondary"
        };
    }

    /// <summary>
    /// Enrollment status codes are grouped by value: 100 in progress (info), 200 success, 400 and
    /// 500 failure; any other code gets the neutral grey badge.
    /// </summary>
    private string GetEnrollmentStatusBadgeClass(int statusCode)
    {
        return statusCode switch
        {
            100 => "bg-info",
            200 => "bg-success",
            400 => "bg-danger",
            500 => "bg-danger",
            _ => "bg-secondary"
        };
    }

    /// <summary>
    /// True only when expiry lies after now and no more than 30 days ahead; already expired or
    /// undated certificates get no warning.
    /// </summary>
    private bool IsExpiringSoon()
    {
        if (Certificate == null || !Certificate.ExpiryDate.HasValue)
        {
            return false;
        }

        // Compared with UtcNow, so ExpiryDate is assumed to be stored in UTC; a local time would
        // shift the window by the UTC offset.
        var expiryDate = Certificate.ExpiryDate.Value;
        var now = DateTime.UtcNow;
        var thirtyDaysFromNow = now.AddDays(30);

        // Example: now 2:00 on day 1 gives a window ending 2:00 on day 31; expiry at that exact
        // instant still counts, expiry at now does not.
        return expiryDate <= thirtyDaysFromNow && expiryDate > now;
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PageTitle>(0);
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(2, localizer["Account_KsefCertificates_DetailsModal_Title"]);
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(3, "\n\n");
        __builder.OpenComponent<ManageWrapper>(4);
        __builder.AddAttribute(5, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.OpenElement(6, "h3");
            __builder2.AddContent(7, localizer["Account_KsefCertificates_DetailsModal_Title"]);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(8, "\n    ");
            __builder2.OpenComponent<StatusMessage>(9);
            __builder2.AddComponentParameter(10, "Message", message);
            __builder2.AddComponentParameter(11, "Error", error);
            __builder2.CloseComponent();

            // Everything inside dereferences Certificate freely; this check is the only guard, so
            // the not-found branch below also covers lookup failures and anonymous users.
            if (Certificate != null)
            {
                __builder2.OpenComponent<SfAccordion>(12);
                __builder2.AddAttribute(13, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<AccordionItems>(14);
                    __builder3.AddAttribute(15, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<AccordionItem>(16);
                        // Only the metadata section starts expanded; the enrollment section below
                        // starts collapsed.
                        __builder4.AddComponentParameter(17, "Expanded", true);
                        __builder4.AddAttribute(18, "HeaderTemplate", (RenderFragment)((__builder5) => {
                            __builder5.OpenElement(19, "div");
                            __builder5.AddMarkupContent(20, "<i class=\"bi bi-info-circle me-2\"></i>");
                            __builder5.AddContent(21, localizer["Account_KsefCertificates_DetailsModal_Metadata"]);
                            __builder5.CloseElement();
                        }
                        ));
                        __builder4.AddAttribute(22, "ContentTemplate", (RenderFragment)((__builder5) => {
                            __builder5.OpenElement(23, "div");
                            __builder5.AddAttribute(24, "class", "row");

                            __builder5.OpenElement(25, "div");
                            __builder5.AddAttribute(26, "class", "col-md-6");
                            __builder5.OpenElement(27, "dl");
                            __builder5.AddAttribute(28, "class", "row");

                            __builder5.OpenElement(29, "dt");
                            __builder5.AddAttribute(30, "class", "col-sm-5");
                            __builder5.AddContent(31, localizer["Account_KsefCertificates_Name"]);
                            __builder5.AddContent(32, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(33, "\n                                    ");
                            __builder5.OpenElement(34, "dd");
                            __builder5.AddAttribute(35, "class", "col-sm-7");
                            __builder5.AddContent(36, Certificate.CertificateName);
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(37, "\n\n                                    ");

                            __builder5.OpenElement(38, "dt");
                            __builder5.AddAttribute(39, "class", "col-sm-5");
                            __builder5.AddContent(40, localizer["Account_KsefCertificates_Type"]);
                            __builder5.AddContent(41, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(42, "\n                                    ");
                            __builder5.OpenElement(43, "dd");
                            __builder5.AddAttribute(44, "class", "col-sm-7");
                            // The two known types get localized labels; any other type value is
                            // shown raw so new types still display.
                            if (Certificate.CertificateType == "Authentication")
                            {
                                __builder5.AddContent(45, localizer["Account_KsefCertificates_Type_Authentication"]);
                            }
                            else if (Certificate.CertificateType == "Offline")
                            {
                                __builder5.AddContent(46, localizer["Account_KsefCertificates_Type_Offline"]);
                            }
                            else
                            {
                                __builder5.OpenElement(47, "span");
                                __builder5.AddContent(48, Certificate.CertificateType);
                                __builder5.CloseElement();
                            }
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(49, "\n\n                                    ");

                            __builder5.OpenElement(50, "dt");
                            __builder5.AddAttribute(51, "class", "col-sm-5");
                            __builder5.AddContent(52, localizer["Account_KsefCertificates_Status"]);
                            __builder5.AddContent(53, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(54, "\n                                    ");
                            __builder5.OpenElement(55, "dd");
                            __builder5.AddAttribute(56, "class", "col-sm-7");
                            __builder5.OpenElement(57, "span");
                            __builder5.AddAttribute(58, "class", "badge " + GetStatusBadgeClass(Certificate.CertificateStatus));
                            // The localization key is built from the raw status, so every status
                            // value needs a matching "Account_KsefCertificates_Status_" entry or
                            // the key itself is displayed.
                            __builder5.AddContent(59, localizer["Account_KsefCertificates_Status_" + Certificate.CertificateStatus]);
                            __builder5.CloseElement();
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(60, "\n\n                                    ");

                            __builder5.OpenElement(61, "dt");
                            __builder5.AddAttribute(62, "class", "col-sm-5");
                            __builder5.AddContent(63, localizer["Account_KsefCertificates_IsDefault"]);
                            __builder5.AddContent(64, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(65, "\n                                    ");
                            __builder5.OpenElement(66, "dd");
                            __builder5.AddAttribute(67, "class", "col-sm-7");
                            if (Certificate.IsDefault)
                            {
                                __builder5.AddMarkupContent(68, "<i class=\"bi bi-star-fill text-warning\"></i>");
                                __builder5.AddContent(69, localizer["Common_Yes"]);
                            }
                            else
                            {
                                __builder5.AddContent(70, localizer["Common_No"]);
                            }
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(71, "\n\n                                    ");

                            __builder5.OpenElement(72, "dt");
                            __builder5.AddAttribute(73, "class", "col-sm-5");
                            __builder5.AddContent(74, localizer["Account_KsefCertificates_SerialNumber"]);
                            __builder5.AddContent(75, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(76, "\n                                    ");
                            __builder5.OpenElement(77, "dd");
                            __builder5.AddAttribute(78, "class", "col-sm-7");
                            __builder5.OpenElement(79, "small");
                            __builder5.AddAttribute(80, "class", "font-monospace");
                            __builder5.AddContent(81, Certificate.CertificateSerialNumber);
                            __builder5.CloseElement();
                            __builder5.CloseElement();

                            __builder5.CloseElement();
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(82, "\n                            ");

                            __builder5.OpenElement(83, "div");
                            __builder5.AddAttribute(84, "class", "col-md-6");
                            __builder5.OpenElement(85, "dl");
                            __builder5.AddAttribute(86, "class", "row");

                            __builder5.OpenElement(87, "dt");
                            __builder5.AddAttribute(88, "class", "col-sm-5");
                            __builder5.AddContent(89, localizer["Account_KsefCertificates_IssuedDate"]);
                            __builder5.AddContent(90, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(91, "\n                                    ");
                            __builder5.OpenElement(92, "dd");
                            __builder5.AddAttribute(93, "class", "col-sm-7");
                            // Dates are formatted with a fixed pattern and no time zone
                            // conversion, so they show exactly as stored; a null date renders an
                            // empty cell.
                            __builder5.AddContent(94, Certificate.IssuedDate?.ToString("yyyy-MM-dd HH:mm"));
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(95, "\n\n                                    ");

                            __builder5.OpenElement(96, "dt");
                            __builder5.AddAttribute(97, "class", "col-sm-5");
                            __builder5.AddContent(98, localizer["Account_KsefCertificates_ExpiryDate"]);
                            __builder5.AddContent(99, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(100, "\n                                    ");
                            __builder5.OpenElement(101, "dd");
                            __builder5.AddAttribute(102, "class", "col-sm-7");
                            __builder5.AddContent(103, Certificate.ExpiryDate?.ToString("yyyy-MM-dd HH:mm"));
                            if (IsExpiringSoon())
                            {
                                __builder5.AddMarkupContent(104, "<span class=\"badge bg-warning text-dark ms-2\"><i class=\"bi bi-exclamation-triangle\"></i> Wygasa wkrótce\n                                            </span>");
                            }
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(105, "\n\n                                    ");

                            __builder5.OpenElement(106, "dt");
                            __builder5.AddAttribute(107, "class", "col-sm-5");
                            __builder5.AddContent(108, localizer["Account_KsefCertificates_DetailsModal_EncryptionVersion"]);
                            __builder5.AddContent(109, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(110, "\n                                    ");
                            __builder5.OpenElement(111, "dd");
                            __builder5.AddAttribute(112, "class", "col-sm-7");
                            __builder5.AddContent(113, Certificate.EncryptionVersion);
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(114, "\n\n                                    ");

                            __builder5.OpenElement(115, "dt");
                            __builder5.AddAttribute(116, "class", "col-sm-5");
                            __builder5.AddContent(117, localizer["Account_KsefCertificates_DetailsModal_CreatedBy"]);
                            __builder5.AddContent(118, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(119, "\n                                    ");
                            __builder5.OpenElement(120, "dd");
                            __builder5.AddAttribute(121, "class", "col-sm-7");
                            __builder5.AddContent(122, Certificate.CreatedBy);
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(123, "\n\n                                    ");

                            __builder5.OpenElement(124, "dt");
                            __builder5.AddAttribute(125, "class", "col-sm-5");
                            __builder5.AddContent(126, localizer["Account_KsefCertificates_DetailsModal_CreatedAt"]);
                            __builder5.AddContent(127, ":");
                            __builder5.CloseElement();
                            __builder5.AddMarkupContent(128, "\n                                    ");
                            __builder5.OpenElement(129, "dd");
                            __builder5.AddAttribute(130, "class", "col-sm-7");
                            // CreatedAt is non-nullable here, unlike the other dates, so it is
                            // formatted without a null check.
                            __builder5.AddContent(131, Certificate.CreatedAt.ToString("yyyy-MM-dd HH:mm"));
                            __builder5.CloseElement();

                            // The modified row is skipped entirely when there is no modification
                            // date, rather than showing an empty value.
                            if (Certificate.ModifiedAt.HasValue)
                            {
                                __builder5.OpenElement(132, "dt");
                                __builder5.AddAttribute(133, "class", "col-sm-5");
                                __builder5.AddContent(134, localizer["Account_KsefCertificates_DetailsModal_ModifiedAt"]);
                                __builder5.AddContent(135, ":");
                                __builder5.CloseElement();
                                __builder5.AddMarkupContent(136, "\n                                        ");
                                __builder5.OpenElement(137, "dd");
                                __builder5.AddAttribute(138, "class", "col-sm-7");
                                __builder5.AddContent(139, Certificate.ModifiedAt?.ToString("yyyy-MM-dd HH:mm"));
                                __builder5.CloseElement();
                            }

                            __builder5.CloseElement();
                            __builder5.CloseElement();
                            __builder5.CloseElement();

                            if (!string.IsNullOrWhiteSpace(Certificate.Description))
                            {
                                __builder5.OpenElement(140, "div");
                                __builder5.AddAttribute(141, "class", "mt-3");
                                __builder5.OpenElement(142, "strong");
                                __builder5.AddContent(143, localizer["Account_KsefCertificates_Description"]);
                                __builder5.AddContent(144, ":");
                                __builder5.CloseElement();
                                __builder5.AddMarkupContent(145, "\n                                ");
                                __builder5.OpenElement(146, "p");
                                __builder5.AddAttribute(147, "class", "text-muted");
                                __builder5.AddContent(148, Certificate.Description);
                                __builder5.CloseElement();
                                __builder5.CloseElement();
                            }
                        }
                        ));
                        __builder4.CloseComponent();

                        // The enrollment section exists only for certificates that went through
                        // enrollment, identified by a non-blank reference number.
                        if (!string.IsNullOrWhiteSpace(Certificate.EnrollmentReferenceNumber))
                        {
                            __builder4.OpenComponent<AccordionItem>(149);
                            __builder4.AddAttribute(150, "HeaderTemplate", (RenderFragment)((__builder5) => {
                                __builder5.OpenElement(151, "div");
                                __builder5.AddMarkupContent(152, "<i class=\"bi bi-clock-history me-2\"></i>");
                                __builder5.AddContent(153, localizer["Account_KsefCertificates_DetailsModal_Timeline"]);
                                __builder5.CloseElement();
                            }
                            ));
                            __builder4.AddAttribute(154, "ContentTemplate", (RenderFragment)((__builder5) => {
                                __builder5.OpenElement(155, "dl");
                                __builder5.AddAttribute(156, "class", "row");
                                __builder5.OpenElement(157, "dt");
                                __builder5.AddAttribute(158, "class", "col-sm-4");
                                __builder5.AddContent(159, localizer["Account_KsefCertificates_DetailsModal_EnrollmentRefNumber"]);
                                __builder5.AddContent(160, ":");
                                __builder5.CloseElement();
                                __builder5.AddMarkupContent(161, "\n                                ");
                                __builder5.OpenElement(162, "dd");
                                __builder5.AddAttribute(163, "class", "col-sm-8");
                                __builder5.OpenElement(164, "small");
                                __builder5.AddAttribute(165, "class", "font-monospace");
                                __builder5.AddContent(166, Certificate.EnrollmentReferenceNumber);
                                __builder5.CloseElement();
                                __builder5.CloseElement();

                                if (Certificate.EnrollmentRequestDate.HasValue)
                                {
                                    __builder5.AddMarkupContent(167, "<dt class=\"col-sm-4\">Data wniosku:</dt>\n                                    ");
                                    __builder5.OpenElement(168, "dd");
                                    __builder5.AddAttribute(169, "class", "col-sm-8");
                                    __builder5.AddContent(170, Certificate.EnrollmentRequestDate?.ToString("yyyy-MM-dd HH:mm"));
                                    __builder5.CloseElement();
                                }

                                if (Certificate.EnrollmentStatusCode.HasValue)
                                {
                                    __builder5.OpenElement(171, "dt");
                                    __builder5.AddAttribute(172, "class", "col-sm-4");
                                    __builder5.AddContent(173, localizer["Account_KsefCertificates_DetailsModal_EnrollmentStatus"]);
                                    __builder5.AddContent(174, ":");
                                    __builder5.CloseElement();
                                    __builder5.AddMarkupContent(175, "\n                                    ");
                                    __builder5.OpenElement(176, "dd");
                                    __builder5.AddAttribute(177, "class", "col-sm-8");
                                    __builder5.OpenElement(178, "span");
                                    // Value is safe here because the surrounding check guarantees
                                    // EnrollmentStatusCode has a value.
                                    __builder5.AddAttribute(179, "class", "badge " + GetEnrollmentStatusBadgeClass(Certificate.EnrollmentStatusCode.Value));
                                    __builder5.AddContent(180, Certificate.EnrollmentStatusCode);
                                    __builder5.AddContent(181, " (");
                                    __builder5.AddContent(182, Certificate.EnrollmentStatusDescription);
                                    __builder5.AddMarkupContent(183, ")\n                                        ");
                                    __builder5.CloseElement();
                                    __builder5.CloseElement();
                                }
                                __builder5.CloseElement();

                                if (!string.IsNullOrWhiteSpace(Certificate.EnrollmentStatusDetails))
                                {
                                    __builder5.OpenElement(184, "div");
                                    __builder5.AddAttribute(185, "class", "alert alert-info mt-2");
                                    __builder5.OpenElement(186, "small");
                                    __builder5.AddContent(187, Certificate.EnrollmentStatusDetails);
                                    __builder5.CloseElement();
                                    __builder5.CloseElement();
                                }
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();

                __builder2.OpenElement(188, "div");
                __builder2.AddAttribute(189, "class", "mt-3 d-flex gap-2");
                __builder2.OpenElement(190, "a");
                __builder2.AddAttribute(191, "href", GetReturnUrl());
                __builder2.AddAttribute(192, "class", "btn btn-outline-secondary");
                __builder2.AddMarkupContent(193, "<i class=\"bi bi-arrow-left\"></i> ");
                __builder2.AddContent(194, localizer["Common_Close"]);
                __builder2.CloseElement();
                // PIN change is offered only when an encrypted blob is stored and the certificate
                // is not revoked; blocked and expired certificates still show the button.
                if (Certificate.CertificateStatus != "Revoked" && Certificate.EncryptedCertificateBlob != null)
                {
                    __builder2.OpenElement(195, "button");
                    __builder2.AddAttribute(196, "class", "btn btn-outline-primary");
                    // The callback is bound to this component so the click triggers a re-render
                    // cycle on this page before navigation.
                    __builder2.AddAttribute(197, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnChangePin));
                    __builder2.AddMarkupContent(198, "<i class=\"bi bi-key\"></i> ");
                    __builder2.AddContent(199, localizer["Account_KsefCertificates_ChangePin"]);
                    __builder2.CloseElement();
                }
                __builder2.CloseElement();
            }
            else
            {
                // Shown whenever Certificate is null, including the unauthorized and exception
                // cases, alongside whatever message the status banner displays.
                __builder2.OpenElement(200, "div");
                __builder2.AddAttribute(201, "class", "alert alert-warning");
                __builder2.AddContent(202, localizer["Account_KsefCertificates_NotFound"]);
                __builder2.CloseElement();
                __builder2.AddMarkupContent(203, "\n        ");
                __builder2.OpenElement(204, "a");
                __builder2.AddAttribute(205, "href", GetReturnUrl());
                __builder2.AddAttribute(206, "class", "btn btn-outline-secondary");
                __builder2.AddMarkupContent(207, "<i class=\"bi bi-arrow-left\"></i> ");
                __builder2.AddContent(208, localizer["Common_Back"]);
                __builder2.CloseElement();
            }
        }
        ));
        __builder.CloseComponent();
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
