/*
 * Declares a pair of calls, one to subscribe and one to unsubscribe.
 */
namespace MomApp.Core.Services
{
    public interface INetworkManager
    {
        void Subscribe();

        void Unsubscribe();
    }
}
