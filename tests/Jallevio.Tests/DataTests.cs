using Infra.Domain.Account;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Domain.Company;
using Jallevio.Domain.Invoices;
using Jallevio.Domain.KsefCertificate;
using Jallevio.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;

namespace Jallevio.Tests;

/// <summary>
/// The data layer as AddJallevioData wires it, on a real PostgreSQL database of its own (the configured
/// test database name + "_data"), dropped and migrated from empty once for the class.
/// </summary>
public sealed class DataFixture : IAsyncLifetime
{
    public ServiceProvider Services { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        var connection = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("JALLEVIO_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=jallevio_test;Username=jallevio;Password=jallevio");
        connection.Database += "_data";
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["ConnectionStrings:DefaultConnection"] = connection.ConnectionString })
            .Build();
        Services = new ServiceCollection().AddJallevioData(configuration).BuildServiceProvider();
        using var scope = Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
        await context.Database.EnsureDeletedAsync();
        await context.Database.MigrateAsync();
    }

    public async Task DisposeAsync() => await Services.DisposeAsync();
}

public class DataTests(DataFixture fixture) : IClassFixture<DataFixture>
{
    private T Get<T>() where T : notnull => fixture.Services.GetRequiredService<T>();
    private T Action<T>() => ActivatorUtilities.CreateInstance<T>(fixture.Services);

    private async Task<ApplicationUser> NewUserAsync()
    {
        var id = Guid.NewGuid().ToString();
        var user = new ApplicationUser { Id = id, UserName = id, Email = $"{id}@test.local", ProfileName = "Tester" };
        await using var context = await Get<IDbContextFactory<ApplicationDbContext>>().CreateDbContextAsync();
        context.Users.Add(user);
        await context.SaveChangesAsync();
        return user;
    }

    private static IncomingInvoice Incoming(int companyId, string number) => new()
    {
        CompanyId = companyId, InvoiceNumber = number, KsefReferenceNumber = "KSEF-" + number, SubjectRole = "Buyer",
        Status = "InvoiceState_ReceivedFromKsef", IssueDate = DateTime.UtcNow.Date, SaleDate = DateTime.UtcNow.Date,
        GrossAmount = 123.45m, InvoiceXml = "<Faktura>" + number + "</Faktura>", LastErrorMessage = "old error",
        CreatedAt = DateTime.UtcNow, UpdatedAt = DateTime.UtcNow
    };

    [Fact]
    public async Task Migration_applies_on_empty_database_and_both_context_registrations_resolve()
    {
        using var scope = fixture.Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
        Assert.Empty(await context.Database.GetPendingMigrationsAsync());
        Assert.Equal(context.Database.GetMigrations(), await context.Database.GetAppliedMigrationsAsync());
        await using var fromFactory = await Get<IDbContextFactory<ApplicationDbContext>>().CreateDbContextAsync();
        Assert.Equal(0, await fromFactory.HeldInvoices.CountAsync(i => i.Id < 0));
    }

    [Fact]
    public async Task Company_with_owner_is_listed_and_a_soft_deleted_one_is_not_while_a_failed_transaction_leaves_nothing()
    {
        var owner = await NewUserAsync();
        var company = await Action<AddNewCompanyWithUserAsOwnerAction>()
            .ExecuteAsync(new Company { CompanyName = "ACME", VatIdNumber = "PL1234567890" }, owner);

        var listed = Assert.Single(await Get<ICompanyRepository>().GetCompaniesWithUsersByApplicationUserIdAsync(owner.Id));
        Assert.Equal((company.Id, "ACME", "CompanyUser_Owner", "Tester", owner.Email), (listed.CompanyId, listed.CompanyName, listed.Role, listed.ProfileName, listed.UserEmail));
        Assert.True(await Get<ICompanyUserRepository>().IsUserInCompanyAsync(owner.Id, company.Id));

        // DeleteCompanyByIdAction stamps DeletedAt with a local DateTime, which timestamptz takes as UTC.
        var deleted = await Action<DeleteCompanyByIdAction>().ExecuteAsync(company.Id);
        var stored = await Get<ICompanyRepository>().GetByIdAsync(company.Id);
        Assert.True(stored!.ToBeDeleted);
        Assert.Equal(deleted.DeletedAt!.Value.ToUniversalTime(), stored.DeletedAt!.Value, TimeSpan.FromMilliseconds(1));
        Assert.Empty(await Get<ICompanyRepository>().GetCompaniesWithUsersByApplicationUserIdAsync(owner.Id));

        // An owner missing from AspNetUsers fails the membership insert after the company got its id.
        var orphan = new Company { CompanyName = "Rolled back", VatIdNumber = "1" };
        await Assert.ThrowsAsync<DbUpdateException>(() => Action<AddNewCompanyWithUserAsOwnerAction>()
            .ExecuteAsync(orphan, new ApplicationUser { Id = Guid.NewGuid().ToString() }));
        Assert.NotEqual(0, orphan.Id);
        Assert.Null(await Get<ICompanyRepository>().GetByIdAsync(orphan.Id));
    }

    [Fact]
    public async Task Hold_moves_an_incoming_invoice_to_held_and_restore_moves_it_back()
    {
        var incoming = await Get<IIncomingInvoiceRepository>().AddAsync(Incoming(9001, "H/1"));

        await Action<HoldIncomingInvoicesAction>().ExecuteAsync([incoming.Id], "  check supplier ", "anna");
        Assert.Null(await Get<IIncomingInvoiceRepository>().GetByIdAsync(incoming.Id));
        var held = Assert.Single(await Get<IHeldInvoiceRepository>().GetByCompanyIdAsync(9001));
        Assert.Equal(("H/1", "Buyer", "check supplier", "anna", 123.45m), (held.InvoiceNumber, held.SubjectRole, held.HoldReason, held.HeldByUserName, held.GrossAmount));

        await Action<RestoreInvoiceFromHeldAction>().ExecuteAsync([held.Id]);
        Assert.Empty(await Get<IHeldInvoiceRepository>().GetByCompanyIdAsync(9001));
        var back = Assert.Single(await Get<IIncomingInvoiceRepository>().GetByCompanyIdAsync(9001));
        Assert.Equal(("<Faktura>H/1</Faktura>", "KSEF-H/1", null), (back.InvoiceXml, back.KsefReferenceNumber, back.LastErrorMessage));
    }

    [Fact]
    public async Task Delete_and_restore_move_invoices_between_live_and_deleted_tables()
    {
        var incoming = await Get<IIncomingInvoiceRepository>().AddAsync(Incoming(9002, "D/1"));
        await Action<DeleteIncomingInvoicesAction>().ExecuteAsync([incoming.Id], "anna");
        Assert.Empty(await Get<IIncomingInvoiceRepository>().GetByCompanyIdAsync(9002));
        var deletedIn = Assert.Single(await Get<IDeletedIncomingInvoiceRepository>().GetByCompanyIdAndSubjectRoleAsync(9002, "Buyer"));
        Assert.Empty(await Get<IDeletedIncomingInvoiceRepository>().GetByCompanyIdAndSubjectRoleAsync(9002, "ThirdParty"));
        await Action<RestoreDeletedIncomingInvoicesToIncomingAction>().ExecuteAsync([deletedIn.Id]);
        Assert.Empty(await Get<IDeletedIncomingInvoiceRepository>().GetByCompanyIdAsync(9002));
        Assert.Equal("<Faktura>D/1</Faktura>", Assert.Single(await Get<IIncomingInvoiceRepository>().GetByCompanyIdAsync(9002)).InvoiceXml);

        var outgoing = await Get<IOutgoingInvoiceRepository>().AddAsync(new OutgoingInvoice
        {
            CompanyId = 9002, InvoiceNumber = "FV/1", Status = "InvoiceState_Sent_Upo", InvoiceXml = "<Faktura/>", InvoiceUpo = "<UPO/>",
            IssueDate = DateTime.UtcNow, SaleDate = DateTime.UtcNow, CreatedAt = DateTime.UtcNow, UpdatedAt = DateTime.UtcNow
        });
        Assert.True(await Get<IOutgoingInvoiceRepository>().ExistsByInvoiceNumberAsync(9002, "FV/1"));
        await Action<DeleteOutgoingInvoicesAction>().ExecuteAsync([outgoing.Id], "anna");
        Assert.False(await Get<IOutgoingInvoiceRepository>().ExistsByInvoiceNumberAsync(9002, "FV/1"));
        var deletedOut = Assert.Single(await Get<IDeletedOutgoingInvoiceRepository>().GetByCompanyIdAsync(9002));
        await Action<RestoreDeletedOutgoingInvoicesAction>().ExecuteAsync([deletedOut.Id]);
        var restored = await Get<IOutgoingInvoiceRepository>().GetByInvoiceNumberAsync(9002, "FV/1");
        Assert.Equal(("<Faktura/>", "<UPO/>"), (restored!.InvoiceXml, restored.InvoiceUpo));
        Assert.Empty(await Get<IDeletedOutgoingInvoiceRepository>().GetByCompanyIdAsync(9002));
    }

    [Fact]
    public async Task Invitation_is_found_by_code_and_pin_and_api_keys_by_prefix()
    {
        var user = await NewUserAsync();
        var company = await Get<ICompanyRepository>().AddAsync(new Company { CompanyName = "Inviter", VatIdNumber = "2" });

        // As SendUserInvitationAction hands it over: company and inviting user set as objects, not re-inserted.
        var code = Guid.NewGuid().ToString("N");
        await Get<ICompanyInvitationRepository>().AddAsync(new CompanyInvitation
        {
            Company = company, ApplicationUser = user, Email = "new@test.local", Role = "CompanyUser_User",
            State = "CompanyInvitationState_Valid", InvitationCode = code, InvitationPIN = "123456", ExpiresAt = DateTime.Today.AddDays(7), CreatedAt = DateTime.UtcNow
        });
        Assert.Null(await Get<ICompanyInvitationRepository>().GetByInvitationCodeAndPinAsync(code, "654321"));
        var found = await Get<ICompanyInvitationRepository>().GetByInvitationCodeAndPinAsync(code, "123456");
        Assert.Equal(("Inviter", user.Id), (found!.Company.CompanyName, found.ApplicationUserId));
        Assert.Single(await Get<ICompanyInvitationRepository>().GetCompanyInvitationsWithCompaniesByCompanyIdAsync(company.Id));

        var prefix = "ksef_" + code[..7];
        foreach (var p in new[] { prefix, prefix, "ksef_other00" })
            await Get<IApiKeyRepository>().AddAsync(new ApiKey { CompanyId = company.Id, GeneratedByUserId = user.Id, KeyPrefix = p, EncryptedKey = "x", CreatedAt = DateTime.UtcNow });
        Assert.Equal(2, (await Get<IApiKeyRepository>().GetByKeyPrefixAsync(prefix)).Count);
        var keys = await Get<IApiKeyRepository>().GetByCompanyIdAsync(company.Id);
        Assert.All(keys, k => Assert.Equal(user.Email, k.GeneratedByUser?.Email));
    }

    [Fact]
    public async Task Deleted_certificate_is_kept_but_no_longer_the_default()
    {
        var userId = Guid.NewGuid().ToString();
        var repository = Get<IKsefCertificateRepository>();
        var certificate = await repository.AddAsync(new KsefCertificate { ApplicationUserId = userId, IsDefault = true, CreatedAt = DateTime.UtcNow, CreatedBy = "t" });
        Assert.Equal(certificate.Id, (await repository.GetDefaultByApplicationUserIdAsync(userId))?.Id);

        await repository.DeleteAsync(certificate.Id);
        Assert.Null(await repository.GetDefaultByApplicationUserIdAsync(userId));
        Assert.True(Assert.Single(await repository.GetByApplicationUserIdAsync(userId)).IsDeleted);
    }
}
