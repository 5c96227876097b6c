using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Infra.Abstractions.Exceptions;
using Infra.Domain.Account;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Extensions;
using Jallevio.Application.Services;
using Jallevio.Domain.KsefCertificate;
using Jallevio.Infrastructure.Data;
using KSeF.Client.Api.Builders.Certificates;
using KSeF.Client.Clients;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Certificates;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;

namespace Jallevio.Tests;

/// <summary>
/// The application services as Program wires them (data layer, KSeF stand-in, actions), on a
/// PostgreSQL database of their own (the configured test database name + "_app"), migrated from empty.
/// </summary>
public sealed class ApplicationFixture : IAsyncLifetime
{
    public ServiceProvider Services { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        var connection = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("JALLEVIO_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=jallevio_test;Username=jallevio;Password=jallevio");
        connection.Database += "_app";
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:DefaultConnection"] = connection.ConnectionString,
            ["ApiKeys:EncryptionKey"] = "application-rules-test-key",
        }).Build();
        var services = new ServiceCollection();
        services.AddSingleton<IConfiguration>(configuration);
        services.AddKSeFClientStandIn();
        services.AddJallevioData(configuration);
        services.AddJallevioApplicationComponents();
        services.AddSingleton<ApiKeyEncryptionService>();
        services.AddSingleton<CertificateEncryptionService>();
        services.AddScoped<IApiKeyService, ApiKeyService>();
        Services = services.BuildServiceProvider();
        using var scope = Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
        await context.Database.EnsureDeletedAsync();
        await context.Database.MigrateAsync();
    }

    public async Task DisposeAsync() => await Services.DisposeAsync();
}

public class ApplicationRulesTests(ApplicationFixture fixture) : IClassFixture<ApplicationFixture>
{
    private T Get<T>() where T : notnull => fixture.Services.GetRequiredService<T>();
    private IKSeFClient Ksef => Get<IKSeFClient>();

    private async Task<ApplicationUser> NewUserAsync()
    {
        var id = Guid.NewGuid().ToString();
        var user = new ApplicationUser { Id = id, UserName = id, Email = $"{id}@test.local", ProfileName = "Tester" };
        await using var context = await Get<IDbContextFactory<ApplicationDbContext>>().CreateDbContextAsync();
        context.Users.Add(user);
        await context.SaveChangesAsync();
        return user;
    }

    /// <summary>A self-signed person certificate (subject serialNumber PNOPL-pesel) with its key.</summary>
    private static X509Certificate2 PersonCertificate(string pesel)
    {
        using var rsa = RSA.Create(2048);
        var request = new CertificateRequest($"CN=Jan Kowalski, SERIALNUMBER=PNOPL-{pesel}, C=PL", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
    }

    private static string Pesel() => Random.Shared.NextInt64(10_000_000_000, 99_999_999_999).ToString();

    private Task<KsefCertificate> ImportAsync(string userId, X509Certificate2 certificate, bool setAsDefault, string pin = "1234")
        => Get<ImportKsefCertificateAction>().ExecuteAsync(userId, "imported", certificate.Export(X509ContentType.Pkcs12, "file-pass"),
            "file-pass", pin, "opis", setAsDefault, "tester@test.local");

    /// <summary>KSeF sign-in as KsefAccessTokenService does it: the challenge XML signed with the certificate.</summary>
    private async Task<string> SignInAsync(X509Certificate2 certificate, string nip)
    {
        var challenge = await Get<GenerateAuthChallengeAction>().ExecuteAsync(nip);
        var signed = Get<ISignatureService>().Sign(challenge.UnsignedXml, certificate);
        var init = await Ksef.SubmitXadesAuthRequestAsync(signed, true);
        var status = await Ksef.GetAuthStatusAsync(init.ReferenceNumber, init.AuthenticationToken!.Token);
        Assert.Equal(200, status.Status!.Code);
        return (await Ksef.GetAccessTokenAsync(init.AuthenticationToken.Token)).AccessToken!.Token;
    }

    [Fact]
    public async Task Imported_certificate_is_stored_as_a_pfx_under_the_pin_and_a_wrong_pin_does_not_decrypt_it()
    {
        var user = await NewUserAsync();
        using var original = PersonCertificate(Pesel());

        var stored = await ImportAsync(user.Id, original, setAsDefault: true, pin: "4321");

        var item = Assert.Single(await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(user.Id));
        Assert.False(item.IsEnrollment);
        Assert.Equal("Active", item.DisplayStatus);
        Assert.Equal(original.SerialNumber, item.CertificateSerialNumber);
        Assert.True(item.IsDefault);
        Assert.Equal(original.NotAfter.ToUniversalTime(), item.ExpiryDate!.Value, TimeSpan.FromSeconds(1));

        var encryption = Get<CertificateEncryptionService>();
        var pfx = await encryption.DecryptCertificateAsync(stored.EncryptedCertificateBlob!, "4321");
        using (var reopened = X509CertificateLoader.LoadPkcs12(pfx, "4321"))
        {
            Assert.True(reopened.HasPrivateKey);
            Assert.Equal(original.Thumbprint, reopened.Thumbprint);
        }
        await Assert.ThrowsAnyAsync<CryptographicException>(() => encryption.DecryptCertificateAsync(stored.EncryptedCertificateBlob!, "4322"));

        // The stored form is the one the export reads: PIN-encrypted PKCS#12 whose password is the PIN.
        var exported = await Get<ExportKsefCertificateAction>().ExecuteAsync(stored.Id, user.Id, "4321", "export-pass");
        using var fromExport = X509CertificateLoader.LoadPkcs12(exported, "export-pass");
        Assert.Equal(original.Thumbprint, fromExport.Thumbprint);
        Assert.True(fromExport.HasPrivateKey);
    }

    [Fact]
    public async Task Import_is_refused_for_a_wrong_file_password_and_for_a_file_without_a_private_key()
    {
        var user = await NewUserAsync();
        using var certificate = PersonCertificate(Pesel());
        var action = Get<ImportKsefCertificateAction>();

        var wrongPassword = await Assert.ThrowsAsync<InfraException>(() => action.ExecuteAsync(
            user.Id, "x", certificate.Export(X509ContentType.Pkcs12, "file-pass"), "other-pass", "1234", null, true, "tester"));
        Assert.Equal("KC01", wrongPassword.ErrorCode);

        using var publicOnly = X509CertificateLoader.LoadCertificate(certificate.RawData);
        var noKey = await Assert.ThrowsAsync<InfraException>(() => action.ExecuteAsync(
            user.Id, "x", publicOnly.Export(X509ContentType.Pkcs12, "file-pass"), "file-pass", "1234", null, true, "tester"));
        Assert.Equal("KC02", noKey.ErrorCode);

        Assert.Empty(await Get<GetKsefCertificatesByApplicationUserIdAction>().ExecuteAsync(user.Id));
        Assert.False(await Get<HasDefaultCertificateByApplicationUserIdAction>().ExecuteAsync(user.Id));
    }

    [Fact]
    public async Task A_user_has_one_default_certificate_and_cannot_set_or_read_another_users_one()
    {
        var user = await NewUserAsync();
        var stranger = await NewUserAsync();
        using var first = PersonCertificate(Pesel());
        using var second = PersonCertificate(Pesel());
        using var strangers = PersonCertificate(Pesel());
        var a = await ImportAsync(user.Id, first, setAsDefault: true);
        var b = await ImportAsync(user.Id, second, setAsDefault: true);
        var foreign = await ImportAsync(stranger.Id, strangers, setAsDefault: true);

        async Task<int?> DefaultOf(string userId) =>
            Assert.Single((await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(userId)).Where(c => c.IsDefault)).Id;
        Assert.Equal(b.Id, await DefaultOf(user.Id));

        await Get<SetDefaultKsefCertificateAction>().ExecuteAsync(certificateId: a.Id, applicationUserId: user.Id, modifiedBy: "tester");
        Assert.Equal(a.Id, await DefaultOf(user.Id));
        Assert.Equal(foreign.Id, await DefaultOf(stranger.Id));

        await Assert.ThrowsAsync<UnauthorizedAccessException>(() =>
            Get<SetDefaultKsefCertificateAction>().ExecuteAsync(foreign.Id, user.Id, "tester"));
        Assert.Equal(a.Id, await DefaultOf(user.Id));
        Assert.Null(await Get<GetKsefCertificateByIdAction>().ExecuteAsync(foreign.Id, user.Id));
        Assert.NotNull(await Get<GetKsefCertificateByIdAction>().ExecuteAsync(a.Id, user.Id));
    }

    [Fact]
    public async Task Requested_certificate_is_finalized_with_the_request_pin_and_then_signs_in_to_ksef()
    {
        var user = await NewUserAsync();
        const string nip = "5260250274";
        using var qualified = PersonCertificate(Pesel());
        var token = await SignInAsync(qualified, "PL" + nip);

        // The request as RequestKsefCertificateForm stores it: the private key encrypted with the PIN.
        var (csr, key) = Get<ICryptographyService>().GenerateCsrWithRsa(await Ksef.GetCertificateEnrollmentDataAsync(token));
        var enrollment = await Ksef.SendCertificateEnrollmentAsync(SendCertificateEnrollmentRequestBuilder.Create()
            .WithCertificateName("auth").WithCertificateType(CertificateType.Authentication).WithCsr(csr)
            .WithValidFrom(DateTimeOffset.UtcNow).Build(), token);
        var request = await Get<CreateKsefCertificateAction>().ExecuteAsync(new KsefCertificate
        {
            ApplicationUserId = user.Id, CertificateName = "auth", CertificateType = "Authentication",
            EnrollmentReferenceNumber = enrollment.ReferenceNumber, EnrollmentRequestDate = DateTime.UtcNow, EnrollmentStatusCode = 100,
            IsDefault = true, EncryptionVersion = 1, CreatedAt = DateTime.UtcNow, CreatedBy = "tester",
            EncryptedCertificateBlob = await Get<CertificateEncryptionService>().EncryptCertificateAsync(Encoding.UTF8.GetBytes(key), "2468"),
        });
        var pending = Assert.Single(await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(user.Id));
        Assert.True(pending.IsEnrollment);
        Assert.NotEqual("Gotowy do pobrania", pending.DisplayStatus);

        var finalize = Get<FinalizeKsefCertificateAction>();
        var wrongPin = await Assert.ThrowsAsync<InvalidOperationException>(() => finalize.ExecuteAsync(request.Id, user.Id, "1357", token, "tester"));
        Assert.Equal("Nieprawidłowy PIN", wrongPin.Message);
        var stranger = await NewUserAsync();
        await Assert.ThrowsAsync<UnauthorizedAccessException>(() => finalize.ExecuteAsync(request.Id, stranger.Id, "2468", token, "tester"));

        await finalize.ExecuteAsync(request.Id, user.Id, "2468", token, "tester");

        var item = Assert.Single(await Get<GetKsefCertificatesListByApplicationUserIdAction>().ExecuteAsync(user.Id));
        Assert.False(item.IsEnrollment);
        Assert.Equal("Active", item.CertificateStatus);
        var info = await Get<GetCertificateMetadataBySerialNumberAction>().ExecuteAsync(item.CertificateSerialNumber!, token);
        Assert.Equal("Active", info!.Status);

        // The stored blob is what KsefAccessTokenService reads: PIN-encrypted PKCS#12 with the PIN as password.
        var stored = await Get<GetKsefCertificateByIdAction>().ExecuteAsync(request.Id, user.Id);
        var pfx = await Get<CertificateEncryptionService>().DecryptCertificateAsync(stored!.EncryptedCertificateBlob!, "2468");
        using var issued = X509CertificateLoader.LoadPkcs12(pfx, "2468", X509KeyStorageFlags.Exportable);
        Assert.Equal(item.CertificateSerialNumber, issued.SerialNumber);
        Assert.False(string.IsNullOrEmpty(await SignInAsync(issued, nip)));
    }

    [Fact]
    public async Task Certificate_revoked_through_the_action_is_reported_revoked_by_ksef()
    {
        using var qualified = PersonCertificate(Pesel());
        var token = await SignInAsync(qualified, "7740001454");
        var (csr, _) = Get<ICryptographyService>().GenerateCsrWithRsa(await Ksef.GetCertificateEnrollmentDataAsync(token));
        var enrollment = await Ksef.SendCertificateEnrollmentAsync(SendCertificateEnrollmentRequestBuilder.Create()
            .WithCertificateName("offline").WithCertificateType(CertificateType.Offline).WithCsr(csr).WithValidFrom(DateTimeOffset.UtcNow).Build(), token);
        var serial = (await Ksef.GetCertificateEnrollmentStatusAsync(enrollment.ReferenceNumber, token)).CertificateSerialNumber!;
        Assert.Equal(Get<InMemoryKsefServer>().EnrollmentLimit - 1, (await Get<GetKsefLimitsAction>().ExecuteAsync(token)).Enrollment.Remaining);

        await Get<RevokeCertificateAction>().ExecuteAsync(serial, CertificateRevocationReason.KeyCompromise, token);

        Assert.Equal("Revoked", (await Get<GetCertificateMetadataBySerialNumberAction>().ExecuteAsync(serial, token))!.Status);
    }

    [Fact]
    public async Task Generated_api_key_validates_for_a_company_member_only_and_not_once_revoked()
    {
        var owner = await NewUserAsync();
        var outsider = await NewUserAsync();
        var company = await Get<AddNewCompanyWithUserAsOwnerAction>().ExecuteAsync(
            new Jallevio.Domain.Company.Company { CompanyName = "Api Sp. z o.o.", VatIdNumber = "5260250274" }, owner);

        var generated = await Get<GenerateApiKeyAction>().ExecuteAsync(company.Id, owner.Id, "ERP");
        Assert.StartsWith("ksef_", generated.ApiKey);
        var listed = Assert.Single(await Get<GetApiKeysByCompanyIdAction>().ExecuteAsync(company.Id));
        Assert.Equal(generated.ApiKey[..12], listed.KeyPrefix);
        Assert.Equal(owner.Email, listed.GeneratedByUserEmail);

        using var scope = fixture.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<IApiKeyService>();
        var valid = await service.ValidateAsync(generated.ApiKey, owner.Id);
        Assert.Equal((generated.ApiKeyId, company.Id), (valid.ApiKeyId, valid.CompanyId));

        async Task<ApiKeyValidationError> Refusal(string key, string userId) =>
            (await Assert.ThrowsAsync<ApiKeyValidationException>(() => service.ValidateAsync(key, userId))).Error;
        Assert.Equal(ApiKeyValidationError.UserNotInCompany, await Refusal(generated.ApiKey, outsider.Id));
        Assert.Equal(ApiKeyValidationError.InvalidApiKey, await Refusal(generated.ApiKey[..^1] + (generated.ApiKey[^1] == '0' ? '1' : '0'), owner.Id));

        await Get<RevokeApiKeyAction>().ExecuteAsync(generated.ApiKeyId);
        Assert.Equal(ApiKeyValidationError.ApiKeyRevoked, await Refusal(generated.ApiKey, owner.Id));
        Assert.Equal("ApiKeyStatus_Revoked", Assert.Single(await Get<GetApiKeysByCompanyIdAction>().ExecuteAsync(company.Id)).Status);
    }
}
