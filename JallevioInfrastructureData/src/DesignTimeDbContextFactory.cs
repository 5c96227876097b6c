using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Jallevio.Infrastructure.Data;

/// <summary>
/// Lets the dotnet-ef tool build the context from this project alone (migrations add/script).
/// </summary>
public class DesignTimeDbContextFactory : IDesignTimeDbContextFactory<ApplicationDbContext>
{
    public ApplicationDbContext CreateDbContext(string[] args) => new(new DbContextOptionsBuilder<ApplicationDbContext>()
        .UseNpgsql("Host=127.0.0.1;Port=5432;Database=jallevio;Username=jallevio;Password=jallevio").Options);
}
