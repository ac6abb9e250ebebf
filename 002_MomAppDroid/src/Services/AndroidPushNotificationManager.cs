using Android.App;
using Android.Content;
using MomApp.Core.Services;

namespace MomApp.Droid.Services
{
    // The first commit names no push provider: the subscription and its tags are kept in the app's
    // preferences for the one the app hands them to.
    public class AndroidPushNotificationManager : IPushNotificationManager
    {
        private const string SubscribedKey = "Subscribed";

        private static ISharedPreferences Preferences =>
            Application.Context.GetSharedPreferences("push", FileCreationMode.Private);

        public void Subscribe()
        {
            Preferences.Edit().PutBoolean(SubscribedKey, true).Apply();
        }

        public void SendTags(string key, string value)
        {
            Preferences.Edit().PutString(key, value).Apply();
        }

        public void Unsubscribe()
        {
            Preferences.Edit().Clear().Apply();
        }
    }
}
