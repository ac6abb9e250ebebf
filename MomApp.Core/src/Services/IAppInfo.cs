/*
 * Declares reading the app's version as a string.
 */
namespace MomApp.Core.Services
{
    public interface IAppInfo
    {
        string GetAppVersion();
    }
}
