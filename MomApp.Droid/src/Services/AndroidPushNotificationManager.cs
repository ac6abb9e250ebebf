using MomApp.Core.Services;

namespace MomApp.Droid.Services
{
    // The first commit names no push provider to hand the subscription and its tags to.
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
