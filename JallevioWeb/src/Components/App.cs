/*
 * Renders the root HTML document of the web app and, on initialization, registers extra
 * account-management navigation entries with the injected IdentityManageNavExtender.
 * BuildRenderTree writes the head, with stylesheets, icon and a HeadOutlet, and a body holding the
 * Routes component followed by script tags. OnInitializedAsync adds five billing, company and KSeF
 * entries to the extender's NavItems only when that collection is empty.
 */
using Infra.Identity.Components.Account;
using Infra.Identity.Services;
using Jallevio.Web.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Jallevio.Web.Components;

public class App : ComponentBase
{
    /// <summary>
    /// The integer passed with each builder call is a sequence number that Blazor uses to match
    /// output between renders, so each position keeps a fixed number and inserting markup means
    /// renumbering what follows.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<!DOCTYPE html>\n");
        builder.OpenElement(1, "html");
        builder.AddAttribute(2, "lang", "en");
        builder.OpenElement(3, "head");
        builder.AddMarkupContent(4, "<meta charset=\"utf-8\">\n    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0\">\n    <base href=\"/\">\n    <link rel=\"stylesheet\" href=\"bootstrap/bootstrap.min.css\">\n    <link rel=\"stylesheet\" href=\"app.css\">\n    <link rel=\"stylesheet\" href=\"Jallevio.Web.styles.css\">\n    <link rel=\"stylesheet\" href=\"css/site.css\">\n    <link rel=\"stylesheet\" href=\"_content/Syncfusion.Blazor/styles/bootstrap5.css\">\n    <link rel=\"stylesheet\" href=\"https://cdnjs.cloudflare.com/ajax/libs/font-awesome/6.0.0/css/all.min.css\">\n    <link rel=\"stylesheet\" href=\"https://cdn.jsdelivr.net/npm/bootstrap-icons@1.11.3/font/bootstrap-icons.min.css\">\n    <link rel=\"icon\" type=\"image/png\" href=\"favicon.png\">\n    ");
        // HeadOutlet sits at the end of head so head content set by individual pages is rendered
        // at this point.
        builder.OpenComponent<HeadOutlet>(5);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(6, "\n\n");
        builder.OpenElement(7, "body");
        builder.OpenComponent<Routes>(8);
        builder.CloseComponent();
        // The scripts come after Routes at the end of body, and blazor.web.js is the script that
        // starts Blazor in the browser.
        builder.AddMarkupContent(9, "\n    <script src=\"bootstrap/bootstrap.bundle.min.js\"></script>\n    <script src=\"js/interop.js?v=3\"></script>\n    <script src=\"_framework/blazor.web.js\"></script>\n    <script src=\"_content/Syncfusion.Blazor/scripts/syncfusion-blazor.min.js\" type=\"text/javascript\"></script>");
        builder.CloseElement();
        builder.CloseElement();
    }
    [global::Microsoft.AspNetCore.Components.InjectAttribute] private IdentityManageNavExtender IdentityManageNavExtender { get; set; } = default!;
    [global::Microsoft.AspNetCore.Components.InjectAttribute] private IStringLocalizer<Jallevio.Web.Locales.JallevioResource> localizer { get; set; } = default!;
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        try
        {
            // The emptiness check stops the five keys from being added again when this component
            // initializes against the same extender. If an exception stops the adds partway, Count
            // is no longer zero, so the remaining entries are not added on a later run.
            if (IdentityManageNavExtender.NavItems.Count == 0)
            {
                // Each Text value equals its key and is passed together with the localizer. Url
                // gives the account page that the entry leads to.
                this.IdentityManageNavExtender.NavItems.Add("Account_BillingData", new NavExtension
                {
                    Localizer = this.localizer,
                    Text = "Account_BillingData",
                    Url = "account/manage-billing-data"
                });
                this.IdentityManageNavExtender.NavItems.Add("Account_Companies", new NavExtension
                {
                    Localizer = this.localizer,
                    Text = "Account_Companies",
                    Url = "account/companies"
                });
                this.IdentityManageNavExtender.NavItems.Add("Account_KsefCertificates", new NavExtension
                {
                    Localizer = this.localizer,
                    Text = "Account_KsefCertificates",
                    Url = "account/ksef-certificates"
                });
                this.IdentityManageNavExtender.NavItems.Add("Account_KsefSession", new NavExtension
                {
                    Localizer = this.localizer,
                    Text = "Account_KsefSession",
                    Url = "account/ksef-session"
                });
                this.IdentityManageNavExtender.NavItems.Add("Company_KsefPermissions", new NavExtension
                {
                    Localizer = this.localizer,
                    Text = "Company_KsefPermissions",
                    Url = "account/ksef-permissions"
                });
            }
        }
        catch (Exception ex)
        {
            // Failures are only written to the console, so the app still renders, without the
            // entries that were not added.
            System.Console.WriteLine("Error during initialization: " + ex.Message);
        }
    }
}
