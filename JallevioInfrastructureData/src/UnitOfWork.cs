using Infra.Abstractions.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace Jallevio.Infrastructure.Data;

/// <summary>
/// One transaction on a context of its own, made from the factory and dropped on commit or rollback, so
/// actions running side by side in one Blazor circuit never share a context. Repositories handed this
/// unit of work run their calls on <see cref="Context"/> and save at once, so generated ids are there
/// before the commit.
/// </summary>
public sealed class UnitOfWork(IDbContextFactory<ApplicationDbContext> contextFactory) : IUnitOfWork, IAsyncDisposable, IDisposable
{
    private ApplicationDbContext? context;
    private IDbContextTransaction? transaction;

    internal ApplicationDbContext Context => context ??= contextFactory.CreateDbContext();

    public async Task BeginTransactionAsync()
    {
        transaction = await Context.Database.BeginTransactionAsync();
    }

    public async Task CommitAsync()
    {
        await Context.SaveChangesAsync();
        if (transaction != null)
            await transaction.CommitAsync();
        await DisposeAsync();
    }

    public async Task RollbackAsync()
    {
        try
        {
            if (transaction != null)
                await transaction.RollbackAsync();
        }
        finally
        {
            await DisposeAsync();
        }
    }

    public async ValueTask DisposeAsync()
    {
        if (transaction != null)
            await transaction.DisposeAsync();
        if (context != null)
            await context.DisposeAsync();
        transaction = null;
        context = null;
    }

    public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
}
