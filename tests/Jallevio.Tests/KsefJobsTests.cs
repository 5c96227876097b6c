/*
 * Exercises the KSeF certificate, sign-in, session and person-permission actions from one DI
 * scope, as one circuit would use them. SetUpAsync gives each test a new owner and company, plus a
 * self-signed person certificate imported as the default with PIN 1234. SignInAsync goes through
 * IKsefAccessTokenService with a PIN, so the PIN set at import, at finalization or by a PIN change
 * decides whether sign-in works. Tests chain real calls: import and set a default, list and revoke
 * sessions, enrol, finalize and revoke a certificate, and grant and revoke permissions.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Infra.Abstractions.Exceptions;
using Infra.Domain.Account;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Actions.KsefPermissions;
using Jallevio.Application.Services;
using Jallevio.Domain.Company;
using Jallevio.Domain.KsefCertificate;
using Jallevio.Web.Services;
using KSeF.Client.Api.Builders.Certificates;
using KSeF.Client.Clients;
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
/// as one circuit has), against the KSeF stand-in.
/// </summary>
public sealed class KsefJobsTests(WebAppFactory factory) : IClassFixture<WebAppFactory>, IAsyncLifetime
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test has its own scope, released in
    /// DisposeAsync.
    /// </summary>
    private readonly AsyncServiceScope scope = factory.Services.CreateAsyncScope();
    private T Get<T>() where T : notnull => scope.ServiceProvider.GetRequiredService<T>();
    public Task InitializeAsync() => Task.CompletedTask;
    public async Task DisposeAsync() => await scope.DisposeAsync();

    /// <summary>
    /// Builds a string of count random decimal digits, e.g. Digits(3) might give "407". The tests
    /// use it for 11-digit identifiers.
    /// </summary>
    private static string Digits(int count) => string.Concat(Enumerable.Range(0, count).Select(_ => Random.Shared.Next(10)));

    /// <summary>
    /// Each call creates a new self-signed certificate with a random 11-digit serial in its
    /// subject.
    /// </summary>
    private static X509Certificate2 Person() => WebAppFactory.Certificate($"CN=Anna Nowak, SERIALNUMBER=PNOPL-{Digits(11)}, C=PL");

    /// <summary>
    /// The file is always exported with the password file-pass. The password argument is what the
    /// user supplies, so any other value acts as a wrong file password. The stored copy is
    /// protected with PIN 1234.
    /// </summary>
    private Task<KsefCertificate> ImportAsync(ApplicationUser user, X509Certificate2 file, string password = "file-pass") =>
        Get<ImportKsefCertificateAction>().ExecuteAsync(user.Id, "qualified", file.Export(X509ContentType.Pkcs12, "file-pass"), password, "1234", null, true, user.Email!);

    /// <summary>A user, their company with a fresh NIP and an imported person certificate as default, PIN 1234.</summary>
    private async Task<(ApplicationUser User, Company Company, KsefCertificate Certificate, X509Certificate2 File)> SetUpAsync()
    {
        var (user, company) = await factory.CreateOwnerAsync();
        var file = Person();
        return (user, company, await ImportAsync(user, file), file);
    }

    /// <summary>
    /// The default PIN matches the 1234 used at import, so the plain call signs in with the
    /// imported certificate.
    /// </summary>
    private Task<KsefAccessTokenResult> SignInAsync(ApplicationUser user, Company company, string pin = "1234")
        => Get<IKsefAccessTokenService>().AuthenticateAsync(user.Id, company.Id, pin);

    [Fact]
    public async Task Imported_certificate_is_listed_as_the_active_default_and_exported_with_its_key()
    {
        var (user, _, stored, file) = await SetUpAsync();

        var item = Assert.Single(await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(user.Id));
        // The imported certificate is listed as an active, default, non-enrollment entry with the
        // file's serial number. Its expiry matches the file's within one second.
        Assert.Equal((false, "Active", file.SerialNumber, true), (item.IsEnrollment, item.DisplayStatus, item.CertificateSerialNumber, item.IsDefault));
        Assert.Equal(file.NotAfter.ToUniversalTime(), item.ExpiryDate!.Value, TimeSpan.FromSeconds(1));
        // Export unlocks the stored copy with PIN 1234 and protects it with export-pass. Loading
        // it back must give the same thumbprint with a private key.
        using var exported = X509CertificateLoader.LoadPkcs12(
            await Get<ExportKsefCertificateAction>().ExecuteAsync(stored.Id, user.Id, "1234", "export-pass"), "export-pass");
        Assert.Equal(file.Thumbprint, exported.Thumbprint);
        Assert.True(exported.HasPrivateKey);
    }

    [Fact]
    public async Task Import_is_refused_for_a_wrong_file_password_and_for_a_file_without_a_private_key()
    {
        var user = await factory.CreateUserAsync();
        using var file = Person();
        // Loaded from RawData alone, this copy has no private key.
        using var publicOnly = X509CertificateLoader.LoadCertificate(file.RawData);

        // A wrong file password must fail with code KC01, and a file without a private key with
        // code KC02.
        Assert.Equal("KC01", (await Assert.ThrowsAsync<InfraException>(() => ImportAsync(user, file, "other-pass"))).ErrorCode);
        Assert.Equal("KC02", (await Assert.ThrowsAsync<InfraException>(() => ImportAsync(user, publicOnly))).ErrorCode);
        // Neither failed import leaves the user with a default certificate.
        Assert.False(await Get<HasDefaultCertificateByApplicationUserIdAction>().ExecuteAsync(user.Id));
    }

    [Fact]
    public async Task A_user_has_one_default_certificate_and_cannot_set_or_read_another_users_one()
    {
        var (user, _, first, _) = await SetUpAsync();
        var (stranger, _, foreign, _) = await SetUpAsync();
        using var file = Person();
        var second = await ImportAsync(user, file);
        var setDefault = Get<SetDefaultKsefCertificateAction>();
        async Task<int> DefaultOf(ApplicationUser u) =>
            Assert.Single(await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(u.Id), c => c.IsDefault).Id;
        // The most recent import, second, has become the default in place of first.
        Assert.Equal(second.Id, await DefaultOf(user));

        await setDefault.ExecuteAsync(first.Id, user.Id, "tester");
        // Changing the user's default leaves the stranger's default untouched.
        Assert.Equal((first.Id, foreign.Id), (await DefaultOf(user), await DefaultOf(stranger)));

        // Setting another user's certificate as default is refused and changes nothing, and
        // reading it by id as this user returns null.
        await Assert.ThrowsAsync<UnauthorizedAccessException>(() => setDefault.ExecuteAsync(foreign.Id, user.Id, "tester"));
        Assert.Equal(first.Id, await DefaultOf(user));
        Assert.Null(await Get<GetKsefCertificateByIdAction>().ExecuteAsync(foreign.Id, user.Id));
    }

    [Fact]
    public async Task Certificate_signs_in_with_its_pin_only_and_sessions_are_listed_ended_and_revoked()
    {
        var (user, company, _, _) = await SetUpAsync();
        // A wrong PIN makes sign-in fail with a CryptographicException.
        await Assert.ThrowsAnyAsync<CryptographicException>(() => SignInAsync(user, company, "4321"));
        var first = await SignInAsync(user, company);
        var second = await SignInAsync(user, company);
        var sessions = Get<GetActiveSessionsAction>();

        // Seen from the first token, the second sign-in is the only session not marked current.
        var other = Assert.Single((await sessions.ExecuteAsync(first.AccessToken)).Items, s => !s.IsCurrent);
        // Revoking that session makes the second token get a 401, and the first token then sees
        // only itself.
        await Get<RevokeSessionByReferenceNumberAction>().ExecuteAsync(other.ReferenceNumber, first.AccessToken);
        Assert.Contains("401", (await Assert.ThrowsAnyAsync<Exception>(() => sessions.ExecuteAsync(second.AccessToken))).Message);
        Assert.True(Assert.Single((await sessions.ExecuteAsync(first.AccessToken)).Items).IsCurrent);

        // Terminating the first session makes its token get a 401 as well, and its refresh token
        // no longer works.
        await Get<TerminateKsefSessionAction>().ExecuteAsync(first.AccessToken);
        Assert.Contains("401", (await Assert.ThrowsAnyAsync<Exception>(() => sessions.ExecuteAsync(first.AccessToken))).Message);
        await Assert.ThrowsAnyAsync<Exception>(() => Get<IKSeFClient>().RefreshAccessTokenAsync(first.RefreshToken!));
    }

    [Fact]
    public async Task Requested_certificate_is_refreshed_finalized_with_its_pin_made_default_and_once_revoked_cannot_sign_in()
    {
        var (user, company, _, _) = await SetUpAsync();
        var token = (await SignInAsync(user, company)).AccessToken;
        var ksef = Get<IKSeFClient>();
        // The request as RequestKsefCertificateForm sends and stores it.
        var (csr, key) = Get<ICryptographyService>().GenerateCsrWithRsa(await ksef.GetCertificateEnrollmentDataAsync(token));
        var enrollment = await ksef.SendCertificateEnrollmentAsync(SendCertificateEnrollmentRequestBuilder.Create().WithCertificateName("auth")
            .WithCertificateType(CertificateType.Authentication).WithCsr(csr).WithValidFrom(DateTimeOffset.UtcNow).Build(), token);
        // The stored request keeps the private key encrypted with PIN 5678 and the enrollment
        // reference from KSeF, and it is listed as an enrollment.
        var request = await Get<CreateKsefCertificateAction>().ExecuteAsync(new KsefCertificate
        {
            ApplicationUserId = user.Id, CertificateName = "auth", CertificateType = "Authentication", EncryptionVersion = 1,
            EnrollmentReferenceNumber = enrollment.ReferenceNumber, EnrollmentRequestDate = DateTime.UtcNow, EnrollmentStatusCode = 100,
            CreatedAt = DateTime.UtcNow, CreatedBy = "tester",
            EncryptedCertificateBlob = await Get<CertificateEncryptionService>().EncryptCertificateAsync(Encoding.UTF8.GetBytes(key), "5678"),
        });
        var list = Get<GetKsefCertificatesListByApplicationUserIdAction>();
        Assert.True(Assert.Single(await list.ExecuteAsync(user.Id), c => c.Id == request.Id).IsEnrollment);
        // Sending this request used up one enrollment from the server's limit.
        Assert.Equal(Get<InMemoryKsefServer>().EnrollmentLimit - 1, (await Get<GetKsefLimitsAction>().ExecuteAsync(token)).Enrollment.Remaining);

        var refresh = Get<CheckAllCertificatesAndEnrollmentsStatusAction>();
        // The status refresh reports code 200 for this enrollment reference.
        Assert.Equal(200, (await refresh.ExecuteAsync(user.Id, token)).Enrollments![enrollment.ReferenceNumber].Status.Code);
        var finalize = Get<FinalizeKsefCertificateAction>();
        // Finalizing checks the PIN first: 1357 fails with the message "Nieprawidłowy PIN",
        // another user is refused, and only the owner with 5678 succeeds.
        var wrongPin = await Assert.ThrowsAsync<InvalidOperationException>(() => finalize.ExecuteAsync(request.Id, user.Id, "1357", token, "tester"));
        Assert.Equal("Nieprawidłowy PIN", wrongPin.Message);
        var stranger = await factory.CreateUserAsync();
        await Assert.ThrowsAsync<UnauthorizedAccessException>(() => finalize.ExecuteAsync(request.Id, stranger.Id, "5678", token, "tester"));
        await finalize.ExecuteAsync(request.Id, user.Id, "5678", token, "tester");
        await Get<SetDefaultKsefCertificateAction>().ExecuteAsync(request.Id, user.Id, "tester");
        var issued = Assert.Single(await list.ExecuteAsync(user.Id), c => c.IsDefault);
        // After finalization the certificate is active, no longer an enrollment, and the user's
        // default, so sign-in with PIN 5678 uses it.
        Assert.Equal((request.Id, false, "Active"), (issued.Id, issued.IsEnrollment, issued.CertificateStatus));
        var issuedToken = (await SignInAsync(user, company, "5678")).AccessToken;

        // The issued certificate is revoked with its own token. The refresh then fetches KSeF's
        // certificate list, and the update writes the Revoked status locally.
        await Get<RevokeCertificateAction>().ExecuteAsync(issued.CertificateSerialNumber!, CertificateRevocationReason.Superseded, issuedToken);
        var fromKsef = await refresh.ExecuteAsync(user.Id, token);
        await Get<UpdateCertificatesFromKsefApiAction>().ExecuteAsync(user.Id, fromKsef.Certificates!.Certificates, "SYSTEM");
        Assert.Equal("Revoked", Assert.Single(await list.ExecuteAsync(user.Id), c => c.Id == request.Id).CertificateStatus);
        // Once revoked, the certificate can no longer sign in.
        await Assert.ThrowsAsync<InvalidOperationException>(() => SignInAsync(user, company, "5678"));
    }

    [Fact]
    public async Task Certificate_details_pin_change_checking_the_old_pin_and_delete()
    {
        var (user, company, stored, _) = await SetUpAsync();
        Assert.Equal("qualified", (await Get<GetKsefCertificateByIdAction>().ExecuteAsync(stored.Id, user.Id))!.CertificateName);

        var changePin = Get<ChangePinKsefCertificateAction>();
        // A PIN change with the wrong old PIN throws. With the right one it succeeds, and only the
        // new PIN 654321 signs in afterwards.
        await Assert.ThrowsAsync<InvalidOperationException>(() => changePin.ExecuteAsync(stored.Id, user.Id, "0000", "654321", "tester"));
        Assert.True(await changePin.ExecuteAsync(stored.Id, user.Id, "1234", "654321", "tester"));
        await Assert.ThrowsAnyAsync<CryptographicException>(() => SignInAsync(user, company, "1234"));
        Assert.False(string.IsNullOrEmpty((await SignInAsync(user, company, "654321")).AccessToken));

        // After deletion the certificate is neither listed nor readable, and the user has no
        // default.
        await Get<DeleteKsefCertificateAction>().ExecuteAsync(stored.Id, user.Id, "tester");
        Assert.Empty(await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(user.Id));
        Assert.Null(await Get<GetKsefCertificateByIdAction>().ExecuteAsync(stored.Id, user.Id));
        Assert.False(await Get<HasDefaultCertificateByApplicationUserIdAction>().ExecuteAsync(user.Id));
    }

    [Fact]
    public async Task Person_permissions_are_listed_granted_and_revoked()
    {
        var (user, company, _, _) = await SetUpAsync();
        var token = (await SignInAsync(user, company)).AccessToken;
        var nip = company.VatIdNumber;
        var pesel = Digits(11);
        // The owner's own permissions for the company's NIP include CredentialsManage.
        Assert.Contains((await Get<GetPersonalKsefPermissionsAction>().ExecuteAsync(nip, token)).Permissions,
            p => p.PermissionScope == PersonalPermission.PersonalPermissionScopeType.CredentialsManage);

        // Read and write permissions are granted to a random 11-digit PESEL.
        await Get<GrantPersonKsefPermissionsAction>().ExecuteAsync(new GrantPermissionsPersonRequest
        {
            SubjectIdentifier = new GrantPermissionsPersonSubjectIdentifier { Type = GrantPermissionsPersonSubjectIdentifierType.Pesel, Value = pesel },
            Permissions = [PersonPermissionType.InvoiceRead, PersonPermissionType.InvoiceWrite],
        }, token);
        var granted = await Get<GetPersonPermissionsByTargetAction>().ExecuteAsync(nip, pesel, GrantPermissionsPersonSubjectIdentifierType.Pesel, token);
        // Only active entries are compared, ordered by name.
        Assert.Equal(new[] { "InvoiceRead", "InvoiceWrite" }, granted.Where(p => p.PermissionState == "Active").Select(p => p.PermissionScope).Order());

        // Revoking the write permission by its id leaves one listed permission for that PESEL:
        // InvoiceRead.
        await Get<RevokePersonKsefPermissionAction>().ExecuteAsync(granted.Single(p => p.PermissionScope == "InvoiceWrite").Id, token);
        var listed = Assert.Single(await Get<GetPersonKsefPermissionsAction>().ExecuteAsync(nip, token));
        Assert.Equal((pesel, "InvoiceRead"), (listed.AuthorizedIdentifier.Value, listed.PermissionScope));
    }
}
