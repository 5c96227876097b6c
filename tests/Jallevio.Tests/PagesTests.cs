using System.Net;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Domain.KsefCertificate;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

/// <summary>
/// Every routable page that no job test opens (those are in CompanyJobsTests and InvoiceEditorJobsTests) opens
/// for a signed-in user, with the layout, menu and company picker.
/// </summary>
public class PagesTests(WebAppFactory factory) : IClassFixture<WebAppFactory>
{
    [Fact]
    public async Task EveryPageOpensForSignedInUser()
    {
        var (user, company) = await factory.CreateOwnerAsync();
        int certificateId;
        await using (var scope = factory.Services.CreateAsyncScope())
            certificateId = (await scope.ServiceProvider.GetRequiredService<CreateKsefCertificateAction>().ExecuteAsync(new KsefCertificate
            {
                ApplicationUserId = user.Id, CertificateName = "Test", CertificateType = "Authentication",
                CertificateStatus = "Active", CreatedAt = DateTime.UtcNow, CreatedBy = user.Id
            })).Id;
        var client = await factory.SignInAsync(user);

        string[] pages =
        [
            "/", "/invoice/out", "/invoice/in", "/invoice/held", $"/company/users/update/{company.Id}",
            "/account/ksef-permissions/", "/account/ksef-certificates", "/account/ksef-certificates/import",
            "/account/ksef-certificates/request", $"/account/ksef-certificates/finalize/{certificateId}",
            $"/account/ksef-certificates/details/{certificateId}", $"/account/ksef-certificates/change-pin/{certificateId}",
            "/account/ksef-certificates/ksef-limits", "/account/ksef-session", "/invoice/out/new", "/invoice/in/deleted",
            "/invoice/out/deleted", "/TestSetup", "/companyhome", "/documentation"
        ];
        foreach (var page in pages)
        {
            var response = await client.GetAsync(page);
            Assert.True(response.StatusCode == HttpStatusCode.OK, $"{page}: {(int)response.StatusCode} {response.Headers.Location}");
            var html = await response.Content.ReadAsStringAsync();
            Assert.Contains("navbar", html);
            Assert.Contains(company.CompanyName, html);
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
