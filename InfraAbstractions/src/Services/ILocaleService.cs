/*
 * Declares a contract for setting a user's culture and reading back the saved one.
 */
using System.Threading.Tasks;

namespace Infra.Abstractions.Services
{
    public interface ILocaleService
    {
        Task SetCurrentCulture(string culture, string userId);
        Task<string> GetSavedCulture();
    }
}
