/*
 * Exposes eight named invoice state strings, among them sending outcomes and receipt from KSeF,
 * plus an async call returning state strings as a list.
 */
namespace Jallevio.Application.Abstractions
{
    public interface IInvoiceStateRepository
    {
        string ValidState { get; }
        string InvalidState { get; }
        string SentPendingState { get; }
        string SentValidState { get; }
        string SentErrorState { get; }
        string SentUpoState { get; }
        string ReceivedFromKsefState { get; }
        string ExportedToERPState { get; }
        Task<List<string>> GetInvoiceStatesAsync();
    }
}
