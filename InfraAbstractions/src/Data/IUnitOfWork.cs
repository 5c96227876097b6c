namespace Infra.Abstractions.Data;

/// <summary>
/// One database transaction shared by the repositories that are handed this unit of work.
/// </summary>
public interface IUnitOfWork
{
    Task BeginTransactionAsync();
    Task CommitAsync();
    Task RollbackAsync();
}
