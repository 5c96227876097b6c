using Infra.Abstractions.Data;
using Microsoft.EntityFrameworkCore;

namespace Jallevio.Infrastructure.Data.Repositories;

/// <summary>
/// A call without a unit of work runs on a short-lived context of its own; a call with one runs on the
/// unit of work's context, inside its transaction.
/// </summary>
public abstract class RepositoryBase(IDbContextFactory<ApplicationDbContext> contextFactory)
{
    protected async Task<T> RunAsync<T>(Func<ApplicationDbContext, Task<T>> work)
    {
        await using var context = await contextFactory.CreateDbContextAsync();
        return await work(context);
    }

    protected async Task RunAsync(Func<ApplicationDbContext, Task> work)
    {
        await using var context = await contextFactory.CreateDbContextAsync();
        await work(context);
    }

    protected static ApplicationDbContext Of(IUnitOfWork unitOfWork) => ((UnitOfWork)unitOfWork).Context;

    protected static Task<T> AddAsync<T>(ApplicationDbContext context, T entity) where T : class
        => SaveAsync(context, entity, EntityState.Added);

    protected static Task<T> UpdateAsync<T>(ApplicationDbContext context, T entity) where T : class
        => SaveAsync(context, entity, EntityState.Modified);

    protected static async Task AddRangeAsync<T>(ApplicationDbContext context, IEnumerable<T> entities) where T : class
    {
        foreach (var entity in entities)
            Track(context, entity, EntityState.Added);
        await context.SaveChangesAsync();
    }

    private static async Task<T> SaveAsync<T>(ApplicationDbContext context, T entity, EntityState state) where T : class
    {
        Track(context, entity, state);
        await context.SaveChangesAsync();
        return entity;
    }

    /// <summary>
    /// The entity gets the given state; related objects the caller set (e.g. an invitation's company and
    /// user) are attached as they stand and not inserted again.
    /// </summary>
    private static void Track(ApplicationDbContext context, object entity, EntityState state)
        => context.ChangeTracker.TrackGraph(entity, node => node.Entry.State =
            node.Entry.Entity == entity ? state : node.Entry.IsKeySet ? EntityState.Unchanged : EntityState.Added);
}
