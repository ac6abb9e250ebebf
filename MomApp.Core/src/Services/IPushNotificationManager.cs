/*
 * Declares subscribing, unsubscribing, and sending a key-value tag for push notifications.
 */
namespace MomApp.Core.Services
{
    public interface IPushNotificationManager
    {
        void Subscribe();

        void SendTags(string key, string value);

        void Unsubscribe();
    }
}
