/*
 * Exposes three named subject role strings and an async call returning the role strings.
 */
namespace Jallevio.Application.Abstractions
{
    public interface ISubjectRoleRepository
    {
        string BuyerRole { get; }
        string ThirdPartyRole { get; }
        string AuthorizedRole { get; }
        Task<List<string>> GetSubjectRolesAsync();
    }
}
