/*
 * Deletes an outgoing invoice by its long ID, given a deletedBy string.
 */
using Infra.Domain.Account;

namespace Jallevio.Application.Abstractions
{
    public interface IDeleteOutgoingInvoiceAction
    {
        Task ExecuteAsync(long id, string deletedBy);
    }
}
