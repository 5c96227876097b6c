using Jallevio.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;

namespace Jallevio.Tests;

/// <summary>
/// The data layer alone as AddJallevioData wires it, on a PostgreSQL database of its own (the configured
/// test database name + "_data"), dropped and migrated from empty once for the class. The repositories'
/// rules are tested through the program's jobs on WebAppFactory.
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
    [Fact]
    public async Task Migration_applies_on_empty_database_and_both_context_registrations_resolve()
    {
        using var scope = fixture.Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
        Assert.Empty(await context.Database.GetPendingMigrationsAsync());
        Assert.Equal(context.Database.GetMigrations(), await context.Database.GetAppliedMigrationsAsync());
        await using var fromFactory = await fixture.Services.GetRequiredService<IDbContextFactory<ApplicationDbContext>>().CreateDbContextAsync();
        Assert.Equal(0, await fromFactory.HeldInvoices.CountAsync(i => i.Id < 0));
    }
}
