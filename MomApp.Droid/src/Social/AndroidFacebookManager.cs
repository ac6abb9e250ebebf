/*
 * Signs in with Facebook through the SDK's LoginManager. SetupActivity must run first: it stores
 * the activity and registers a callback manager with the activity as the IFacebookCallback. The
 * activity passes its results to OnActivityResult so the SDK can finish the login. On success,
 * OnSuccessDelegate passes the now-current token to the base class for the exchange.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;

namespace MomApp.Droid.Social
{
    // Facebook's answers reach BaseAuthView (the IFacebookCallback), which hands them on here.
    public class AndroidFacebookManager : AndroidSocialManager, IFacebookManager
    {
        private static readonly string[] ReadPermissions = { "public_profile" };

        private ICallbackManager _callbackManager;

        public AndroidFacebookManager(IInternalAuthDataManager internalAuthDataManager) : base(internalAuthDataManager)
        {
        }

        public Action LoginCancelled { get; set; }

        public Action LoginFailed { get; set; }

        /// <summary>
        /// Logged in while the SDK holds a current token that hasn't expired.
        /// </summary>
        public override bool IsLogin => AccessToken.CurrentAccessToken != null && !AccessToken.CurrentAccessToken.IsExpired;

        protected override string Provider => "Facebook";

        protected override string ProviderToken => AccessToken.CurrentAccessToken?.Token;

        public override void SetupActivity(Activity activity)
        {
            base.SetupActivity(activity);
            // A new callback manager each time, so results go only through the one registered for
            // the latest activity.
            _callbackManager = CallbackManagerFactory.Create();
            LoginManager.Instance.RegisterCallback(_callbackManager, activity as IFacebookCallback);
        }

        public override Task Login()
        {
            // Returns at once. The outcome arrives later through the callbacks, not through this
            // task.
            LoginManager.Instance.LogInWithReadPermissions(Activity, ReadPermissions);
            return Task.CompletedTask;
        }

        // The result is a LoginResult whose token the SDK has made current.
        public async void OnSuccessDelegate(Java.Lang.Object result)
        {
            await OnProviderLogin();
        }

        public void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Before SetupActivity has run, nothing is forwarded.
            _callbackManager?.OnActivityResult(requestCode, resultCode, data);
        }

        public override void Logout()
        {
            // Clears the SDK's current token, so IsLogin becomes false.
            LoginManager.Instance.LogOut();
        }
    }
}
