/*
 * Shows the details of one KSeF certificate for the signed-in user, as an interactive server page.
 * On each parameter set, OnParametersSetAsync reads an optional Message from the query string,
 * resolves the current ApplicationUser, and loads the certificate by id and user id. A missing
 * user, a missing certificate or a thrown exception becomes an error message instead.
 * BuildRenderTree then renders that message, a metadata accordion item, an enrollment item when a
 * reference number exists, a back link from GetReturnUrl and a change-PIN button handled by
 * OnChangePin. The message, error and Certificate members carry state from loading to rendering.
 */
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
/// The :int constraint keeps non-numeric ids from matching this route, so CertificateId is always a
/// parsed integer when it comes from the URL.
/// </summary>
[Route("/account/ksef-certificates/details/{CertificateId:int}")]
[KsefCertificateDetailsPage.ServerRenderModeAttribute]
public class KsefCertificateDetailsPage : ComponentBase
{
    /// <summary>
    /// Nested attribute that fixes this component's render mode to InteractiveServer. Interactivity
    /// is what lets the change-PIN button's onclick callback run, because statically rendered
    /// components do not wire up event handlers.
    /// </summary>
    private sealed class ServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }

    /// <summary>
    /// Both fields feed StatusMessage. The message can come from the query string or from a load
    /// failure, and error marks it as a failure.
    /// </summary>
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

    /// <summary>
    /// Set only by the lookup in OnParametersSetAsync. BuildRenderTree branches on whether it is
    /// null to choose between the details view and the not-found alert.
    /// </summary>
    private KsefCertificate Certificate { get; set; }

    /// <summary>
    /// Returns null when there is no principal, no identity or no authentication, so the caller can
    /// report Common_Unauthorized without running the lookup action. Only an authenticated
    /// principal reaches GetApplicationUserByClaimsPrincipal.
    /// </summary>
    private async Task<ApplicationUser> GetApplicationUser()
    {
        var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var principal = authState.User;

        if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
        {
            return null;
        }

        return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(principal);
    }

    /// <summary>
    /// Runs on first load and again whenever parameters are set, for example when navigating to
    /// another certificate id. Each run repeats the query read, the user resolution and the lookup.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        // ParseQuery already decodes the value once, and UnescapeDataString decodes it a second
        // time. So ?Message=PIN%2520changed becomes "PIN%20changed" and then "PIN changed". Blank
        // or absent values leave message untouched.
        if (Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(uri.Query).TryGetValue("Message", out var queryMessage)
            && !string.IsNullOrWhiteSpace(queryMessage))
        {
            message = Uri.UnescapeDataString(queryMessage);
        }

        // This check comes after the query read, so a failed authentication replaces any query
        // message with the unauthorized text. It also returns before any certificate lookup.
        var user = await GetApplicationUser();
        if (user == null)
        {
            error = true;
            message = localizer["Common_Unauthorized"];
            return;
        }

        try
        {
            // The user's id is passed alongside CertificateId. A null result is reported as not
            // found, and an exception's Message text goes straight into the status area with error
            // set.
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
            message = ex.Message;
        }
    }

    /// <summary>
    /// Builds the href for the close and back links. A ReturnUrl value other than "/" is resolved
    /// against the app base, and only its LocalPath is kept. So
    /// ReturnUrl=%2Faccount%2Fksef-certificates%3Fpage%3D2 yields "/account/ksef-certificates" with
    /// the query dropped, and an absolute URL to another host keeps only its path. With no
    /// ReturnUrl, or exactly "/", the relative "account/ksef-certificates" is returned and resolves
    /// against the document base.
    /// </summary>
    private string GetReturnUrl()
    {
        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        if (Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(uri.Query).TryGetValue("ReturnUrl", out var queryReturnUrl)
            && queryReturnUrl != "/")
        {
            return NavigationManager.ToAbsoluteUri(queryReturnUrl).LocalPath;
        }

        return "account/ksef-certificates";
    }

    /// <summary>
    /// Passes the current page path as ReturnUrl so the change-PIN page can link back. LocalPath
    /// drops the current query, so an incoming Message or ReturnUrl is not carried along. For
    /// certificate 7 the target is
    /// account/ksef-certificates/change-pin/7?ReturnUrl=%2Faccount%2Fksef-certificates%2Fdetails%2F7.
    /// Escaping keeps characters such as ? or &amp; in the path from splitting the query.
    /// </summary>
    private void OnChangePin()
    {
        var currentReturnUrl = NavigationManager.ToAbsoluteUri(NavigationManager.Uri).LocalPath;
        var encodedReturnUrl = Uri.EscapeDataString(currentReturnUrl);
        NavigationManager.NavigateTo($"account/ksef-certificates/change-pin/{CertificateId}?ReturnUrl={encodedReturnUrl}");
    }

    /// <summary>
    /// Exact, case-sensitive match of the status text to badge classes. "Expired" and every
    /// unrecognized value fall to bg-secondary, including "active" in lower case and null.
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
    /// Exact match on the enrollment status code: 100 gives bg-info, 200 gives bg-success, and 400
    /// and 500 both give bg-danger. Any other code, such as 404 or 202, gets bg-secondary.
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
    /// True only when the expiry lies in the window after now and up to 30 days ahead, measured
    /// against UtcNow. With now at 10:00, an expiry exactly 30 days later at 10:00 counts, but one
    /// a minute later does not. An expiry already in the past returns false, so expired
    /// certificates get no warning. A null certificate or a missing expiry date also returns false.
    /// </summary>
    private bool IsExpiringSoon()
    {
        if (Certificate == null || !Certificate.ExpiryDate.HasValue)
        {
            return false;
        }

        var expiryDate = Certificate.ExpiryDate.Value;
        var now = DateTime.UtcNow;
        var thirtyDaysFromNow = now.AddDays(30);

        return expiryDate <= thirtyDaysFromNow && expiryDate > now;
    }

    /// <summary>
    /// Each frame has a fixed sequence number tied to its place in the template, and the
    /// conditional branches use distinct numbers. The renderer's diffing relies on these to match
    /// frames between renders, so reused or shifted numbers can make it rebuild or mismatch
    /// elements. The nested lambdas are RenderFragments that run when their child components
    /// render, and they read Certificate at that time.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)((content) => {
            content.AddContent(2, localizer["Account_KsefCertificates_DetailsModal_Title"]);
        }
        ));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n");
        builder.OpenComponent<ManageWrapper>(4);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)((content) => {
            content.OpenElement(6, "h3");
            content.AddContent(7, localizer["Account_KsefCertificates_DetailsModal_Title"]);
            content.CloseElement();
            content.AddMarkupContent(8, "\n    ");
            // StatusMessage is rendered in both branches, so a load error appears above the
            // not-found alert.
            content.OpenComponent<StatusMessage>(9);
            content.AddComponentParameter(10, "Message", message);
            content.AddComponentParameter(11, "Error", error);
            content.CloseComponent();

            // Certificate stays null until the awaited lookup finishes, and Blazor renders once
            // while OnParametersSetAsync is still pending. So the not-found branch below can also
            // appear briefly during loading, not only after a failed lookup.
            if (Certificate != null)
            {
                content.OpenComponent<SfAccordion>(12);
                content.AddAttribute(13, "ChildContent", (RenderFragment)((accordion) => {
                    accordion.OpenComponent<AccordionItems>(14);
                    accordion.AddAttribute(15, "ChildContent", (RenderFragment)((items) => {
                        items.OpenComponent<AccordionItem>(16);
                        // Only the metadata item starts expanded, and the enrollment item stays
                        // collapsed until opened.
                        items.AddComponentParameter(17, "Expanded", true);
                        items.AddAttribute(18, "HeaderTemplate", (RenderFragment)((template) => {
                            template.OpenElement(19, "div");
                            template.AddMarkupContent(20, "<i class=\"bi bi-info-circle me-2\"></i>");
                            template.AddContent(21, localizer["Account_KsefCertificates_DetailsModal_Metadata"]);
                            template.CloseElement();
                        }
                        ));
                        items.AddAttribute(22, "ContentTemplate", (RenderFragment)((template) => {
                            template.OpenElement(23, "div");
                            template.AddAttribute(24, "class", "row");

                            template.OpenElement(25, "div");
                            template.AddAttribute(26, "class", "col-md-6");
                            template.OpenElement(27, "dl");
                            template.AddAttribute(28, "class", "row");

                            template.OpenElement(29, "dt");
                            template.AddAttribute(30, "class", "col-sm-5");
                            template.AddContent(31, localizer["Account_KsefCertificates_Name"]);
                            template.AddContent(32, ":");
                            template.CloseElement();
                            template.AddMarkupContent(33, "\n                                    ");
                            template.OpenElement(34, "dd");
                            template.AddAttribute(35, "class", "col-sm-7");
                            template.AddContent(36, Certificate.CertificateName);
                            template.CloseElement();
                            template.AddMarkupContent(37, "\n\n                                    ");

                            template.OpenElement(38, "dt");
                            template.AddAttribute(39, "class", "col-sm-5");
                            template.AddContent(40, localizer["Account_KsefCertificates_Type"]);
                            template.AddContent(41, ":");
                            template.CloseElement();
                            template.AddMarkupContent(42, "\n                                    ");
                            template.OpenElement(43, "dd");
                            template.AddAttribute(44, "class", "col-sm-7");
                            // The two known types get localized labels. Any other value is shown
                            // as raw text inside a span, and a null type leaves the span empty.
                            if (Certificate.CertificateType == "Authentication")
                            {
                                template.AddContent(45, localizer["Account_KsefCertificates_Type_Authentication"]);
                            }
                            else if (Certificate.CertificateType == "Offline")
                            {
                                template.AddContent(46, localizer["Account_KsefCertificates_Type_Offline"]);
                            }
                            else
                            {
                                template.OpenElement(47, "span");
                                template.AddContent(48, Certificate.CertificateType);
                                template.CloseElement();
                            }
                            template.CloseElement();
                            template.AddMarkupContent(49, "\n\n                                    ");

                            template.OpenElement(50, "dt");
                            template.AddAttribute(51, "class", "col-sm-5");
                            template.AddContent(52, localizer["Account_KsefCertificates_Status"]);
                            template.AddContent(53, ":");
                            template.CloseElement();
                            template.AddMarkupContent(54, "\n                                    ");
                            template.OpenElement(55, "dd");
                            template.AddAttribute(56, "class", "col-sm-7");
                            template.OpenElement(57, "span");
                            // The status text picks both the badge colour and the localizer key.
                            // For example, "Blocked" gives "badge bg-warning text-dark" and looks
                            // up Account_KsefCertificates_Status_Blocked. A new status value
                            // therefore needs its own resource key to get a translated label.
                            template.AddAttribute(58, "class", "badge " + GetStatusBadgeClass(Certificate.CertificateStatus));
                            template.AddContent(59, localizer["Account_KsefCertificates_Status_" + Certificate.CertificateStatus]);
                            template.CloseElement();
                            template.CloseElement();
                            template.AddMarkupContent(60, "\n\n                                    ");

                            template.OpenElement(61, "dt");
                            template.AddAttribute(62, "class", "col-sm-5");
                            template.AddContent(63, localizer["Account_KsefCertificates_IsDefault"]);
                            template.AddContent(64, ":");
                            template.CloseElement();
                            template.AddMarkupContent(65, "\n                                    ");
                            template.OpenElement(66, "dd");
                            template.AddAttribute(67, "class", "col-sm-7");
                            if (Certificate.IsDefault)
                            {
                                // The star icon is raw markup placed before the localized Yes
                                // text, in the same cell.
                                template.AddMarkupContent(68, "<i class=\"bi bi-star-fill text-warning\"></i>");
                                template.AddContent(69, localizer["Common_Yes"]);
                            }
                            else
                            {
                                template.AddContent(70, localizer["Common_No"]);
                            }
                            template.CloseElement();
                            template.AddMarkupContent(71, "\n\n                                    ");

                            template.OpenElement(72, "dt");
                            template.AddAttribute(73, "class", "col-sm-5");
                            template.AddContent(74, localizer["Account_KsefCertificates_SerialNumber"]);
                            template.AddContent(75, ":");
                            template.CloseElement();
                            template.AddMarkupContent(76, "\n                                    ");
                            template.OpenElement(77, "dd");
                            template.AddAttribute(78, "class", "col-sm-7");
                            template.OpenElement(79, "small");
                            template.AddAttribute(80, "class", "font-monospace");
                            // The serial number is placed in a monospace small element, and this
                            // entry closes the left column's list.
                            template.AddContent(81, Certificate.CertificateSerialNumber);
                            template.CloseElement();
                            template.CloseElement();

                            template.CloseElement();
                            template.CloseElement();
                            template.AddMarkupContent(82, "\n                            ");

                            // The right column repeats the dl/dt/dd layout with the date,
                            // encryption and audit fields.
                            template.OpenElement(83, "div");
                            template.AddAttribute(84, "class", "col-md-6");
                            template.OpenElement(85, "dl");
                            template.AddAttribute(86, "class", "row");

                            template.OpenElement(87, "dt");
                            template.AddAttribute(88, "class", "col-sm-5");
                            template.AddContent(89, localizer["Account_KsefCertificates_IssuedDate"]);
                            template.AddContent(90, ":");
                            template.CloseElement();
                            template.AddMarkupContent(91, "\n                                    ");
                            template.OpenElement(92, "dd");
                            template.AddAttribute(93, "class", "col-sm-7");
                            // The ?. operator yields null for a missing date, which renders an
                            // empty cell instead of throwing.
                            template.AddContent(94, Certificate.IssuedDate?.ToString("yyyy-MM-dd HH:mm"));
                            template.CloseElement();
                            template.AddMarkupContent(95, "\n\n                                    ");

                            template.OpenElement(96, "dt");
                            template.AddAttribute(97, "class", "col-sm-5");
                            template.AddContent(98, localizer["Account_KsefCertificates_ExpiryDate"]);
                            template.AddContent(99, ":");
                            template.CloseElement();
                            template.AddMarkupContent(100, "\n                                    ");
                            template.OpenElement(101, "dd");
                            template.AddAttribute(102, "class", "col-sm-7");
                            template.AddContent(103, Certificate.ExpiryDate?.ToString("yyyy-MM-dd HH:mm"));
                            // The warning badge is appended to the same cell right after the date,
                            // and only inside the 30-day window that IsExpiringSoon computes.
                            if (IsExpiringSoon())
                            {
                                template.AddMarkupContent(104, "<span class=\"badge bg-warning text-dark ms-2\"><i class=\"bi bi-exclamation-triangle\"></i> Wygasa wkrótce\n                                            </span>");
                            }
                            template.CloseElement();
                            template.AddMarkupContent(105, "\n\n                                    ");

                            template.OpenElement(106, "dt");
                            template.AddAttribute(107, "class", "col-sm-5");
                            template.AddContent(108, localizer["Account_KsefCertificates_DetailsModal_EncryptionVersion"]);
                            template.AddContent(109, ":");
                            template.CloseElement();
                            template.AddMarkupContent(110, "\n                                    ");
                            template.OpenElement(111, "dd");
                            template.AddAttribute(112, "class", "col-sm-7");
                            template.AddContent(113, Certificate.EncryptionVersion);
                            template.CloseElement();
                            template.AddMarkupContent(114, "\n\n                                    ");

                            template.OpenElement(115, "dt");
                            template.AddAttribute(116, "class", "col-sm-5");
                            template.AddContent(117, localizer["Account_KsefCertificates_DetailsModal_CreatedBy"]);
                            template.AddContent(118, ":");
                            template.CloseElement();
                            template.AddMarkupContent(119, "\n                                    ");
                            template.OpenElement(120, "dd");
                            template.AddAttribute(121, "class", "col-sm-7");
                            template.AddContent(122, Certificate.CreatedBy);
                            template.CloseElement();
                            template.AddMarkupContent(123, "\n\n                                    ");

                            template.OpenElement(124, "dt");
                            template.AddAttribute(125, "class", "col-sm-5");
                            template.AddContent(126, localizer["Account_KsefCertificates_DetailsModal_CreatedAt"]);
                            template.AddContent(127, ":");
                            template.CloseElement();
                            template.AddMarkupContent(128, "\n                                    ");
                            template.OpenElement(129, "dd");
                            template.AddAttribute(130, "class", "col-sm-7");
                            // CreatedAt is formatted without ?., so it is always present, unlike
                            // the nullable dates around it.
                            template.AddContent(131, Certificate.CreatedAt.ToString("yyyy-MM-dd HH:mm"));
                            template.CloseElement();

                            // The ModifiedAt label and value are emitted only when a value exists,
                            // so certificates that were never modified show no empty row.
                            if (Certificate.ModifiedAt.HasValue)
                            {
                                template.OpenElement(132, "dt");
                                template.AddAttribute(133, "class", "col-sm-5");
                                template.AddContent(134, localizer["Account_KsefCertificates_DetailsModal_ModifiedAt"]);
                                template.AddContent(135, ":");
                                template.CloseElement();
                                template.AddMarkupContent(136, "\n                                        ");
                                template.OpenElement(137, "dd");
                                template.AddAttribute(138, "class", "col-sm-7");
                                template.AddContent(139, Certificate.ModifiedAt?.ToString("yyyy-MM-dd HH:mm"));
                                template.CloseElement();
                            }

                            // Closes the second dl, its column and the row div, in that order. The
                            // optional description block then spans the full width beneath both
                            // columns.
                            template.CloseElement();
                            template.CloseElement();
                            template.CloseElement();

                            // The description block appears only for text that is not blank, so
                            // whitespace-only descriptions are hidden.
                            if (!string.IsNullOrWhiteSpace(Certificate.Description))
                            {
                                template.OpenElement(140, "div");
                                template.AddAttribute(141, "class", "mt-3");
                                template.OpenElement(142, "strong");
                                template.AddContent(143, localizer["Account_KsefCertificates_Description"]);
                                template.AddContent(144, ":");
                                template.CloseElement();
                                template.AddMarkupContent(145, "\n                                ");
                                template.OpenElement(146, "p");
                                template.AddAttribute(147, "class", "text-muted");
                                template.AddContent(148, Certificate.Description);
                                template.CloseElement();
                                template.CloseElement();
                            }
                        }
                        ));
                        items.CloseComponent();

                        // The enrollment item exists only when a reference number is present.
                        // Inside it, the request date, status and details are each shown
                        // independently when their own values exist.
                        if (!string.IsNullOrWhiteSpace(Certificate.EnrollmentReferenceNumber))
                        {
                            items.OpenComponent<AccordionItem>(149);
                            items.AddAttribute(150, "HeaderTemplate", (RenderFragment)((template) => {
                                template.OpenElement(151, "div");
                                template.AddMarkupContent(152, "<i class=\"bi bi-clock-history me-2\"></i>");
                                template.AddContent(153, localizer["Account_KsefCertificates_DetailsModal_Timeline"]);
                                template.CloseElement();
                            }
                            ));
                            items.AddAttribute(154, "ContentTemplate", (RenderFragment)((template) => {
                                template.OpenElement(155, "dl");
                                template.AddAttribute(156, "class", "row");
                                template.OpenElement(157, "dt");
                                template.AddAttribute(158, "class", "col-sm-4");
                                template.AddContent(159, localizer["Account_KsefCertificates_DetailsModal_EnrollmentRefNumber"]);
                                template.AddContent(160, ":");
                                template.CloseElement();
                                template.AddMarkupContent(161, "\n                                ");
                                template.OpenElement(162, "dd");
                                template.AddAttribute(163, "class", "col-sm-8");
                                template.OpenElement(164, "small");
                                template.AddAttribute(165, "class", "font-monospace");
                                template.AddContent(166, Certificate.EnrollmentReferenceNumber);
                                template.CloseElement();
                                template.CloseElement();

                                if (Certificate.EnrollmentRequestDate.HasValue)
                                {
                                    // This label is fixed markup instead of a localizer lookup,
                                    // and it is emitted together with the dt element.
                                    template.AddMarkupContent(167, "<dt class=\"col-sm-4\">Data wniosku:</dt>\n                                    ");
                                    template.OpenElement(168, "dd");
                                    template.AddAttribute(169, "class", "col-sm-8");
                                    template.AddContent(170, Certificate.EnrollmentRequestDate?.ToString("yyyy-MM-dd HH:mm"));
                                    template.CloseElement();
                                }

                                if (Certificate.EnrollmentStatusCode.HasValue)
                                {
                                    template.OpenElement(171, "dt");
                                    template.AddAttribute(172, "class", "col-sm-4");
                                    template.AddContent(173, localizer["Account_KsefCertificates_DetailsModal_EnrollmentStatus"]);
                                    template.AddContent(174, ":");
                                    template.CloseElement();
                                    template.AddMarkupContent(175, "\n                                    ");
                                    template.OpenElement(176, "dd");
                                    template.AddAttribute(177, "class", "col-sm-8");
                                    template.OpenElement(178, "span");
                                    // HasValue was checked just above, so .Value cannot throw. The
                                    // badge shows the code followed by the description in
                                    // parentheses, for example "200 (" description ")".
                                    template.AddAttribute(179, "class", "badge " + GetEnrollmentStatusBadgeClass(Certificate.EnrollmentStatusCode.Value));
                                    template.AddContent(180, Certificate.EnrollmentStatusCode);
                                    template.AddContent(181, " (");
                                    template.AddContent(182, Certificate.EnrollmentStatusDescription);
                                    template.AddMarkupContent(183, ")\n                                        ");
                                    template.CloseElement();
                                    template.CloseElement();
                                }
                                // Closes the dl before the optional details alert, so the alert
                                // sits below the list at full width.
                                template.CloseElement();

                                // The status details go into an info alert only when they are not
                                // blank.
                                if (!string.IsNullOrWhiteSpace(Certificate.EnrollmentStatusDetails))
                                {
                                    template.OpenElement(184, "div");
                                    template.AddAttribute(185, "class", "alert alert-info mt-2");
                                    template.OpenElement(186, "small");
                                    template.AddContent(187, Certificate.EnrollmentStatusDetails);
                                    template.CloseElement();
                                    template.CloseElement();
                                }
                            }
                            ));
                            items.CloseComponent();
                        }
                    }
                    ));
                    accordion.CloseComponent();
                }
                ));
                content.CloseComponent();

                // Action row below the accordion, with the close link always present and the
                // change-PIN button only under the condition below.
                content.OpenElement(188, "div");
                content.AddAttribute(189, "class", "mt-3 d-flex gap-2");
                content.OpenElement(190, "a");
                // Uses the same return target as the back link in the not-found branch.
                content.AddAttribute(191, "href", GetReturnUrl());
                content.AddAttribute(192, "class", "btn btn-outline-secondary");
                content.AddMarkupContent(193, "<i class=\"bi bi-arrow-left\"></i> ");
                content.AddContent(194, localizer["Common_Close"]);
                content.CloseElement();
                // The button is offered for every status except "Revoked", including Blocked and
                // Expired, but only when an encrypted certificate blob exists.
                if (Certificate.CertificateStatus != "Revoked" && Certificate.EncryptedCertificateBlob != null)
                {
                    content.OpenElement(195, "button");
                    content.AddAttribute(196, "class", "btn btn-outline-primary");
                    // Creating the callback with this as receiver makes this component re-render
                    // after OnChangePin runs. The click only reaches the handler because the page
                    // renders interactively.
                    content.AddAttribute(197, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnChangePin));
                    content.AddMarkupContent(198, "<i class=\"bi bi-key\"></i> ");
                    content.AddContent(199, localizer["Account_KsefCertificates_ChangePin"]);
                    content.CloseElement();
                }
                content.CloseElement();
            }
            else
            {
                // Shown whenever Certificate is null, whether the cause was a missing user, no
                // matching certificate, an exception or a load still in progress.
                content.OpenElement(200, "div");
                content.AddAttribute(201, "class", "alert alert-warning");
                content.AddContent(202, localizer["Account_KsefCertificates_NotFound"]);
                content.CloseElement();
                content.AddMarkupContent(203, "\n        ");
                content.OpenElement(204, "a");
                // The back link reuses GetReturnUrl, so it honours the same ReturnUrl query value
                // as the close link.
                content.AddAttribute(205, "href", GetReturnUrl());
                content.AddAttribute(206, "class", "btn btn-outline-secondary");
                content.AddMarkupContent(207, "<i class=\"bi bi-arrow-left\"></i> ");
                content.AddContent(208, localizer["Common_Back"]);
                content.CloseElement();
            }
        }
        ));
        builder.CloseComponent();
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
