// Stands in for the Facebook Android SDK binding (package Xamarin.Facebook.Android, not served here):
// the login callback, the callback manager, the current access token and the login manager. Plain
// bodies: there is no Facebook session here, so no token is current.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Xamarin.Facebook
{
    public interface IFacebookCallback : IJavaObject
    {
        void OnCancel();

        void OnError(FacebookException error);

        void OnSuccess(Java.Lang.Object result);
    }

    public class FacebookException : Java.Lang.Exception
    {
        public FacebookException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public interface ICallbackManager : IJavaObject
    {
        bool OnActivityResult(int requestCode, int resultCode, Intent data);
    }

    public static class CallbackManagerFactory
    {
        public static ICallbackManager Create()
        {
            return null;
        }
    }

    public sealed class AccessToken : Java.Lang.Object
    {
        public static AccessToken CurrentAccessToken => null;

        public string Token => null;

        public bool IsExpired => true;
    }
}

namespace Xamarin.Facebook.Login
{
    public class LoginManager : Java.Lang.Object
    {
        public static LoginManager Instance { get; } = new LoginManager();

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback)
        {
        }

        public void LogInWithReadPermissions(Activity activity, ICollection<string> permissions)
        {
        }

        public void LogOut()
        {
        }
    }
}
