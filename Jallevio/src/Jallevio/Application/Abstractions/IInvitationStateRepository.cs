/*
 * Exposes four named invitation state strings and an async call that returns state strings as a
 * list.
 */
namespace Jallevio.Application.Abstractions
{
    public interface IInvitationStateRepository
    {
        string ValidState { get; }
        string AcceptedState { get; }
        string ExpiredState { get; }
        string CancelledState { get; }
        Task<List<string>> GetInvitationStatesAsync();
    }
}
