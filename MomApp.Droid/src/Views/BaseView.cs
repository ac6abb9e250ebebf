/*
 * Common base activity that locks screens to portrait and tracks which activity is in the
 * foreground. On resume it records itself as the current activity on MainApplication and on
 * NotificationServiceExtension. It clears those references on pause or destroy. Permission results
 * are rebroadcast through an event so other code can react to them.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;
using Android.Runtime;
using MomApp.Core.ViewModels;
using MvvmCross.Droid.Support.V7.AppCompat;
using System;
using MomApp.Core.Model.Social;
using MvvmCross.ViewModels;
using Xamarin.Facebook;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Android.Support.Design.Widget;
using MomApp.Droid.Social;

namespace MomApp.Droid.Views
{
    public class BaseView<T> : MvxAppCompatActivity<T>, IBaseView where T: class, IMvxViewModel
    {
        private MainApplication _app;

        /// <summary>
        /// Raised after the base handling with the request code, the requested permissions and
        /// their grant results.
        /// </summary>
        public event Action<int, string[], Permission[]> PermissionResultRequested;

        protected override void OnCreate(Bundle bundle)
        {
            RequestedOrientation = ScreenOrientation.Portrait;
            base.OnCreate(bundle);

            
            _app = ApplicationContext as MainApplication;
        }

        protected override void OnResume()
        {
            _app.CurrentActivity = this;
            
            base.OnResume();
            Services.NotificationServiceExtension.CurrentActivity = this;
        }

        protected override void OnPause()
        {
            base.OnPause();

            // The reference is cleared only if it still points here, so an activity resumed in
            // front of this one keeps its registration.
            if (Services.NotificationServiceExtension.CurrentActivity == this)
            {
                Services.NotificationServiceExtension.CurrentActivity = null;
            }
        }

        protected override void OnDestroy()
        {
            // The same ownership check as in OnPause applies to the application's current
            // activity, which is set on every resume.
            if (_app.CurrentActivity == this)
            {
                _app.CurrentActivity = null;
            }

            base.OnDestroy();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            PermissionResultRequested?.Invoke(requestCode, permissions, grantResults);
        }
    }
}
