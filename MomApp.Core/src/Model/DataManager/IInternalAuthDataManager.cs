/*
 * Declares obtaining an internal token, either from a provider's external token or for a test user
 * id, reporting success as a bool.
 */
using System.Threading.Tasks;

namespace MomApp.Core.Model.DataManager
{
    public interface IInternalAuthDataManager
    {
        Task<bool> ObtainInternalTokenAsync(string provider, string externalToken);

        Task<bool> ObtainTestInternalTokenAsync(string userId);
    }
}
