using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Infra.Domain.Account;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Actions.KsefPermissions;
using Jallevio.Application.Services;
using Jallevio.Domain.Company;
using Jallevio.Domain.KsefCertificate;
using Jallevio.Web.Services;
using KSeF.Client.Api.Builders.Certificates;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Certificates;
using KSeF.Client.Core.Models.Permissions;
using KSeF.Client.Core.Models.Permissions.Identifiers;
using KSeF.Client.Core.Models.Permissions.Person;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

/// <summary>
/// KSeF sign-in, certificates, sessions and person permissions through the program's services (one scope,
/// as one circuit has), against the KSeF stand-in. Import, the default rule, export and limits are in
/// ApplicationRulesTests.
/// </summary>
public sealed class KsefJobsTests(WebAppFactory factory) : IClassFixture<WebAppFactory>, IAsyncLifetime
{
    private readonly AsyncServiceScope scope = factory.Services.CreateAsyncScope();
    private T Get<T>() where T : notnull => scope.ServiceProvider.GetRequiredService<T>();
    public Task InitializeAsync() => Task.CompletedTask;
    public async Task DisposeAsync() => await scope.DisposeAsync();

    private static string Digits(int count) => string.Concat(Enumerable.Range(0, count).Select(_ => Random.Shared.Next(10)));

    /// <summary>A user, their company with a fresh NIP and an imported person certificate as default, PIN 1234.</summary>
    private async Task<(ApplicationUser User, Company Company, KsefCertificate Certificate)> SetUpAsync()
    {
        var user = await factory.CreateUserAsync();
        var company = await Get<AddNewCompanyWithUserAsOwnerAction>().ExecuteAsync(
            new Company { CompanyName = "KSeF Jobs", VatIdNumber = "PL" + Digits(10) }, user);
        using var rsa = RSA.Create(2048);
        using var certificate = new CertificateRequest($"CN=Anna Nowak, SERIALNUMBER=PNOPL-{Digits(11)}, C=PL", rsa,
            HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        var stored = await Get<ImportKsefCertificateAction>().ExecuteAsync(user.Id, "qualified",
            certificate.Export(X509ContentType.Pkcs12, "file-pass"), "file-pass", "1234", null, true, user.Email!);
        return (user, company, stored);
    }

    private Task<KsefAccessTokenResult> SignInAsync(ApplicationUser user, Company company, string pin = "1234")
        => Get<IKsefAccessTokenService>().AuthenticateAsync(user.Id, company.Id, pin);

    [Fact]
    public async Task Certificate_signs_in_with_its_pin_only_and_sessions_are_listed_ended_and_revoked()
    {
        var (user, company, _) = await SetUpAsync();
        await Assert.ThrowsAnyAsync<CryptographicException>(() => SignInAsync(user, company, "4321"));
        var first = await SignInAsync(user, company);
        var second = await SignInAsync(user, company);
        var sessions = Get<GetActiveSessionsAction>();

        var other = Assert.Single((await sessions.ExecuteAsync(first.AccessToken)).Items, s => !s.IsCurrent);
        await Get<RevokeSessionByReferenceNumberAction>().ExecuteAsync(other.ReferenceNumber, first.AccessToken);
        Assert.Contains("401", (await Assert.ThrowsAnyAsync<Exception>(() => sessions.ExecuteAsync(second.AccessToken))).Message);
        Assert.True(Assert.Single((await sessions.ExecuteAsync(first.AccessToken)).Items).IsCurrent);

        await Get<TerminateKsefSessionAction>().ExecuteAsync(first.AccessToken);
        Assert.Contains("401", (await Assert.ThrowsAnyAsync<Exception>(() => sessions.ExecuteAsync(first.AccessToken))).Message);
        await Assert.ThrowsAnyAsync<Exception>(() => Get<IKSeFClient>().RefreshAccessTokenAsync(first.RefreshToken!));
    }

    [Fact]
    public async Task Requested_certificate_is_refreshed_finalized_made_default_and_once_revoked_cannot_sign_in()
    {
        var (user, company, _) = await SetUpAsync();
        var token = (await SignInAsync(user, company)).AccessToken;
        var ksef = Get<IKSeFClient>();
        // The request as RequestKsefCertificateForm sends and stores it.
        var (csr, key) = Get<ICryptographyService>().GenerateCsrWithRsa(await ksef.GetCertificateEnrollmentDataAsync(token));
        var enrollment = await ksef.SendCertificateEnrollmentAsync(SendCertificateEnrollmentRequestBuilder.Create().WithCertificateName("auth")
            .WithCertificateType(CertificateType.Authentication).WithCsr(csr).WithValidFrom(DateTimeOffset.UtcNow).Build(), token);
        var request = await Get<CreateKsefCertificateAction>().ExecuteAsync(new KsefCertificate
        {
            ApplicationUserId = user.Id, CertificateName = "auth", CertificateType = "Authentication", EncryptionVersion = 1,
            EnrollmentReferenceNumber = enrollment.ReferenceNumber, EnrollmentRequestDate = DateTime.UtcNow, EnrollmentStatusCode = 100,
            CreatedAt = DateTime.UtcNow, CreatedBy = "tester",
            EncryptedCertificateBlob = await Get<CertificateEncryptionService>().EncryptCertificateAsync(Encoding.UTF8.GetBytes(key), "5678"),
        });
        var list = Get<GetKsefCertificatesListByApplicationUserIdAction>();
        Assert.True(Assert.Single(await list.ExecuteAsync(user.Id), c => c.Id == request.Id).IsEnrollment);

        var refresh = Get<CheckAllCertificatesAndEnrollmentsStatusAction>();
        Assert.Equal(200, (await refresh.ExecuteAsync(user.Id, token)).Enrollments![enrollment.ReferenceNumber].Status.Code);
        await Get<FinalizeKsefCertificateAction>().ExecuteAsync(request.Id, user.Id, "5678", token, "tester");
        await Get<SetDefaultKsefCertificateAction>().ExecuteAsync(request.Id, user.Id, "tester");
        var issued = Assert.Single(await list.ExecuteAsync(user.Id), c => c.IsDefault);
        Assert.Equal((request.Id, false, "Active"), (issued.Id, issued.IsEnrollment, issued.CertificateStatus));
        var issuedToken = (await SignInAsync(user, company, "5678")).AccessToken;

        await Get<RevokeCertificateAction>().ExecuteAsync(issued.CertificateSerialNumber!, CertificateRevocationReason.Superseded, issuedToken);
        var fromKsef = await refresh.ExecuteAsync(user.Id, token);
        await Get<UpdateCertificatesFromKsefApiAction>().ExecuteAsync(user.Id, fromKsef.Certificates!.Certificates, "SYSTEM");
        Assert.Equal("Revoked", Assert.Single(await list.ExecuteAsync(user.Id), c => c.Id == request.Id).CertificateStatus);
        await Assert.ThrowsAsync<InvalidOperationException>(() => SignInAsync(user, company, "5678"));
    }

    [Fact]
    public async Task Certificate_details_pin_change_checking_the_old_pin_and_delete()
    {
        var (user, company, stored) = await SetUpAsync();
        Assert.Equal("qualified", (await Get<GetKsefCertificateByIdAction>().ExecuteAsync(stored.Id, user.Id))!.CertificateName);

        var changePin = Get<ChangePinKsefCertificateAction>();
        await Assert.ThrowsAsync<InvalidOperationException>(() => changePin.ExecuteAsync(stored.Id, user.Id, "0000", "654321", "tester"));
        Assert.True(await changePin.ExecuteAsync(stored.Id, user.Id, "1234", "654321", "tester"));
        await Assert.ThrowsAnyAsync<CryptographicException>(() => SignInAsync(user, company, "1234"));
        Assert.False(string.IsNullOrEmpty((await SignInAsync(user, company, "654321")).AccessToken));
        using (var exported = X509CertificateLoader.LoadPkcs12(
            await Get<ExportKsefCertificateAction>().ExecuteAsync(stored.Id, user.Id, "654321", "export-pass"), "export-pass"))
            Assert.True(exported.HasPrivateKey);

        await Get<DeleteKsefCertificateAction>().ExecuteAsync(stored.Id, user.Id, "tester");
        Assert.Empty(await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(user.Id));
        Assert.Null(await Get<GetKsefCertificateByIdAction>().ExecuteAsync(stored.Id, user.Id));
    }

    [Fact]
    public async Task Person_permissions_are_listed_granted_and_revoked()
    {
        var (user, company, _) = await SetUpAsync();
        var token = (await SignInAsync(user, company)).AccessToken;
        var nip = company.VatIdNumber[2..];
        var pesel = Digits(11);
        Assert.Contains((await Get<GetPersonalKsefPermissionsAction>().ExecuteAsync(nip, token)).Permissions,
            p => p.PermissionScope == PersonalPermission.PersonalPermissionScopeType.CredentialsManage);

        await Get<GrantPersonKsefPermissionsAction>().ExecuteAsync(new GrantPermissionsPersonRequest
        {
            SubjectIdentifier = new GrantPermissionsPersonSubjectIdentifier { Type = GrantPermissionsPersonSubjectIdentifierType.Pesel, Value = pesel },
            Permissions = [PersonPermissionType.InvoiceRead, PersonPermissionType.InvoiceWrite],
        }, token);
        var granted = await Get<GetPersonPermissionsByTargetAction>().ExecuteAsync(nip, pesel, GrantPermissionsPersonSubjectIdentifierType.Pesel, token);
        Assert.Equal(new[] { "InvoiceRead", "InvoiceWrite" }, granted.Where(p => p.PermissionState == "Active").Select(p => p.PermissionScope).Order());

        await Get<RevokePersonKsefPermissionAction>().ExecuteAsync(granted.Single(p => p.PermissionScope == "InvoiceWrite").Id, token);
        var listed = Assert.Single(await Get<GetPersonKsefPermissionsAction>().ExecuteAsync(nip, token));
        Assert.Equal((pesel, "InvoiceRead"), (listed.AuthorizedIdentifier.Value, listed.PermissionScope));
    }
}
