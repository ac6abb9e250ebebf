/*
 * Lists the connectivity states, with Unknown first and so the default value.
 */
namespace MomApp.Core.Services
{
    public enum NetworkState
    {
        Unknown,
        Disconnected,
        ConnectedWifi,
        ConnectedData
    }
}
