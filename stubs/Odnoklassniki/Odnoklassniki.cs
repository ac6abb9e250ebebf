// Stands in for a binding of the Odnoklassniki (OK) Android SDK (ru.ok.android.sdk; not served here):
// the SDK instance with its authorization request, token listener and stored token. Plain bodies:
// there is no OK session here, so no token is held.
using Android.Runtime;

namespace Ru.Ok.Android.Sdk
{
    public interface IOkTokenRequestListener : IJavaObject
    {
        void OnSuccess(string accessToken);

        void OnCancel();

        void OnError();
    }

    public class Odnoklassniki : Java.Lang.Object
    {
        public static Odnoklassniki CreateInstance(global::Android.Content.Context context, string appId, string appKey)
        {
            return new Odnoklassniki();
        }

        public bool HasAccessToken => false;

        public string CurrentAccessToken => null;

        public void SetTokenRequestListener(IOkTokenRequestListener listener)
        {
        }

        public void RequestAuthorization(global::Android.Content.Context context, bool useWebAuthorization, params string[] permissions)
        {
        }

        public void ClearTokens(global::Android.Content.Context context)
        {
        }
    }
}
