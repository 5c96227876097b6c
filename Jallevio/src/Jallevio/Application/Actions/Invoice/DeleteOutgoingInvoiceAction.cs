/*
 * Deletes one outgoing invoice by wrapping its id in a one-element list and delegating to the bulk
 * delete, so single and batch deletes share the same archive-and-remove path.
 */
using Jallevio.Application.Abstractions;

namespace Jallevio.Application.Actions.Invoice;

public class DeleteOutgoingInvoiceAction : IDeleteOutgoingInvoiceAction
{
    private readonly DeleteOutgoingInvoicesAction deleteOutgoingInvoicesAction;

    public DeleteOutgoingInvoiceAction(DeleteOutgoingInvoicesAction deleteOutgoingInvoicesAction)
    {
        this.deleteOutgoingInvoicesAction = deleteOutgoingInvoicesAction;
    }

    public Task ExecuteAsync(long id, string deletedBy)
    {
        return deleteOutgoingInvoicesAction.ExecuteAsync(new List<long> { id }, deletedBy);
    }
}
