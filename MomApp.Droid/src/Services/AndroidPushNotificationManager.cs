using MomApp.Core.Services;

namespace MomApp.Droid.Services
{
    // No push provider is wired in to hand the subscription and its tags to, so the methods do nothing.
    public class AndroidPushNotificationManager : IPushNotificationManager
    {
        public void Subscribe()
        {
        }

        public void SendTags(string key, string value)
        {
        }

        public void Unsubscribe()
        {
        }
    }
}
