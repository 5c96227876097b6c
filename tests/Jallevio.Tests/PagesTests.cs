using System.Net;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Domain.Company;
using Jallevio.Domain.Invoices;
using Jallevio.Domain.KsefCertificate;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

/// <summary>Every routable page opens for a signed-in user, with the layout, menu and company picker.</summary>
public class PagesTests(WebAppFactory factory) : IClassFixture<WebAppFactory>
{
    [Fact]
    public async Task EveryPageOpensForSignedInUser()
    {
        var user = await factory.CreateUserAsync();
        int companyId, certificateId;
        long invoiceId;
        await using (var scope = factory.Services.CreateAsyncScope())
        {
            var services = scope.ServiceProvider;
            companyId = (await services.GetRequiredService<AddNewCompanyWithUserAsOwnerAction>()
                .ExecuteAsync(new Company { CompanyName = "Pages Test", VatIdNumber = "5260250274" }, user)).Id;
            certificateId = (await services.GetRequiredService<CreateKsefCertificateAction>().ExecuteAsync(new KsefCertificate
            {
                ApplicationUserId = user.Id, CertificateName = "Test", CertificateType = "Authentication",
                CertificateStatus = "Active", CreatedAt = DateTime.UtcNow, CreatedBy = user.Id
            })).Id;
            invoiceId = (await services.GetRequiredService<AddOutgoingInvoiceAction>().ExecuteAsync(new OutgoingInvoice
            {
                CompanyId = companyId, InvoiceNumber = "FV/PAGES/1", Status = "InvoiceState_Valid",
                IssueDate = DateTime.UtcNow.Date, SaleDate = DateTime.UtcNow.Date, CreatedAt = DateTime.UtcNow, UpdatedAt = DateTime.UtcNow,
                InvoiceXml = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "fa3_sample.xml"))
            })).Id;
        }
        var client = await factory.SignInAsync(user);

        string[] pages =
        [
            "/", "/invoice/out", "/invoice/in", "/invoice/held", "/account/manage-billing-data", "/account/companies", "/account/companies/add",
            $"/account/companies/update/{companyId}", $"/account/companies/users/{companyId}",
            $"/account/companies/users/add/{companyId}", "/account/companies/users/accept",
            $"/account/companies/api-keys/{companyId}", $"/company/users/update/{companyId}",
            "/account/ksef-permissions/", "/account/ksef-certificates", "/account/ksef-certificates/import",
            "/account/ksef-certificates/request", $"/account/ksef-certificates/finalize/{certificateId}",
            $"/account/ksef-certificates/details/{certificateId}", $"/account/ksef-certificates/change-pin/{certificateId}",
            "/account/ksef-certificates/ksef-limits", "/account/ksef-session", "/invoice/out/new",
            $"/invoice/out/edit/{invoiceId}", $"/invoice/view/out/{invoiceId}", "/invoice/in/deleted",
            "/invoice/out/deleted", "/TestSetup", "/companyhome", "/documentation"
        ];
        foreach (var page in pages)
        {
            var response = await client.GetAsync(page);
            Assert.True(response.StatusCode == HttpStatusCode.OK, $"{page}: {(int)response.StatusCode} {response.Headers.Location}");
            var html = await response.Content.ReadAsStringAsync();
            Assert.Contains("navbar", html);
            Assert.Contains("Pages Test", html);
        }
    }

    [Fact]
    public async Task PagesNeedSignedInUser()
    {
        var response = await factory.CreateClient(new() { AllowAutoRedirect = false }).GetAsync("/account/companies");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.StartsWith("/Account/Login", response.Headers.Location!.PathAndQuery);
    }
}
