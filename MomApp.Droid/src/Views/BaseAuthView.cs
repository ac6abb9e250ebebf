/*
 * Base activity for sign-in screens that connects the social login managers held by the view model
 * to the Android activity lifecycle. OnCreate hands this activity to the Facebook, VK, Google and
 * OK managers. Facebook SDK callbacks are relayed to delegates on the Facebook manager.
 * OnActivityResult routes each returning sign-in result to the manager that matches it. The
 * manager properties cast the view model's instances with as, so each one yields null if the view
 * model holds a different implementation.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Xamarin.Facebook;
using Java.Lang;
using BelmeMex;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using MomApp.Core.ViewModels;
using MomApp.Droid.Social;
using MvvmCross.ViewModels;

namespace MomApp.Droid.Views
{
    public abstract class BaseAuthView<T> : BaseView<T>, IFacebookCallback, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener where T : BaseAuthViewModel
    {
        public AndroidFacebookManager FacebookManager => ViewModel.FacebookManager as AndroidFacebookManager;
        public AndroidVkManager VkManager => ViewModel.VkManager as AndroidVkManager;
        public AndroidGoogleManager GoogleManager => ViewModel.GoogleManager as AndroidGoogleManager;
        public AndroidOkManager OkManager => ViewModel.OkManager as AndroidOkManager;
        public AndroidFakeSocialManager FakeSocialManager => ViewModel.FakeSocialManager as AndroidFakeSocialManager;

        /// <summary>
        /// The Facebook SDK reports login outcomes through these IFacebookCallback members. Cancel
        /// and error use null-conditional calls, so they do nothing when no handler is set, while
        /// OnSuccessDelegate is called directly.
        /// </summary>
        public void OnCancel()
        {
            FacebookManager.LoginCancelled?.Invoke();            
        }
        public void OnError(FacebookException error)
        {
            FacebookManager.LoginFailed?.Invoke();
        }

        public void OnSuccess(Object result)
        {
            FacebookManager.OnSuccessDelegate(result);
        }
        /// <summary>
        /// The Google API client connection callbacks are required by the implemented interfaces
        /// and do nothing here.
        /// </summary>
        public void OnConnected(Bundle connectionHint)
        {
          

        }

        public void OnConnectionSuspended(int cause)
        {
        }

        public void OnConnectionFailed(ConnectionResult result)
        {

        }
       

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Registers this activity with each manager after the base setup has run;
            // FakeSocialManager receives no setup here.
            FacebookManager.SetupActivity(this);
            VkManager.SetupActivity(this);
            GoogleManager.SetupActivity(this);
            OkManager.SetupActivity(this);
        }
        /// <summary>
        /// Order matters here. A result whose request code matches Google is handled first. Any
        /// other result is offered to the VK SDK, and only when VK reports no success does it fall
        /// through to the base handler and the Facebook manager.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == AndroidGoogleManager.RequestCode)
            {
                GoogleSignInResult result = Auth.GoogleSignInApi.GetSignInResultFromIntent(data);
                GoogleManager.OnActivityResult(result);
                return;
            }

            // The VK SDK returns the access token and sets the out flag to say whether this was a
            // successful VK response.
            var vkAccessToken = VKSdk.OnActivityResultAsync(requestCode, resultCode, data, out var isVkResponseSuccessful);
            if (!isVkResponseSuccessful)
            {
                base.OnActivityResult(requestCode, resultCode, data);

                FacebookManager.OnActivityResult(requestCode, (int)resultCode, data);

                return;
            }
            
            VkManager.OnActivityResult(vkAccessToken);
        }
    }
}
