/*
 * Maps the ASP.NET Core Identity tables and the application's own entities onto one EF Core
 * context for PostgreSQL. OnModelCreating keeps the Identity model and adds two lookup indexes on
 * top of it. ConfigureConventions works by CLR type rather than by entity, so every DateTime and
 * DateTime? property gets the UTC converter and every decimal gets numeric(18,2), with no
 * per-entity setup.
 */
using Infra.Domain.Account;
using Jallevio.Domain.Account;
using Jallevio.Domain.Company;
using Jallevio.Domain.Invoices;
using Jallevio.Domain.KsefCertificate;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Jallevio.Infrastructure.Data;

public class ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : IdentityDbContext<ApplicationUser>(options)
{
    public DbSet<Company> Companies { get; set; } = null!;
    public DbSet<CompanyUser> CompaniesUsers { get; set; } = null!;
    public DbSet<CompanyInvitation> CompanyInvitations { get; set; } = null!;
    public DbSet<ApiKey> ApiKeys { get; set; } = null!;
    public DbSet<BillingData> BillingData { get; set; } = null!;
    public DbSet<Preference> Preferences { get; set; } = null!;
    public DbSet<IncomingInvoice> IncomingInvoices { get; set; } = null!;
    public DbSet<OutgoingInvoice> OutgoingInvoices { get; set; } = null!;
    public DbSet<HeldInvoice> HeldInvoices { get; set; } = null!;
    public DbSet<DeletedIncomingInvoice> DeletedIncomingInvoices { get; set; } = null!;
    public DbSet<DeletedOutgoingInvoice> DeletedOutgoingInvoices { get; set; } = null!;
    public DbSet<KsefCertificate> KsefCertificates { get; set; } = null!;

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Has to run first: it maps the AspNet* tables, their keys and their relations, and the
        // two index calls below only add to that model.
        base.OnModelCreating(builder);
        builder.Entity<ApiKey>().HasIndex(k => k.KeyPrefix);
        builder.Entity<CompanyInvitation>().HasIndex(i => i.InvitationCode);
    }

    protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
    {
        // Npgsql stores DateTime in timestamptz and refuses local values: every DateTime is written as UTC
        // here (local values converted, unspecified ones such as plain dates taken as UTC) and read back as UTC.
        configurationBuilder.Properties<DateTime>().HaveConversion<UtcDateTimeConverter>();
        // Nullable DateTime needs its own registration. EF Core does not hand nulls to a value
        // converter, so null columns stay null and only real values are converted.
        configurationBuilder.Properties<DateTime?>().HaveConversion<UtcDateTimeConverter>();
        // Allows 16 digits before the point and 2 after it. A value such as 12.345 is stored as
        // 12.35, and 10^16 or more is rejected by PostgreSQL.
        configurationBuilder.Properties<decimal>().HavePrecision(18, 2);
    }

    /// <summary>
    /// Writes shift only Local values, so 14:00 local in a UTC+2 zone becomes 12:00 UTC. Utc and
    /// Unspecified values keep their clock time and are only marked as Utc. Reads mark every value
    /// as Utc and never shift it.
    /// </summary>
    private sealed class UtcDateTimeConverter() : ValueConverter<DateTime, DateTime>(
        v => v.Kind == DateTimeKind.Local ? v.ToUniversalTime() : DateTime.SpecifyKind(v, DateTimeKind.Utc),
        v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
}
