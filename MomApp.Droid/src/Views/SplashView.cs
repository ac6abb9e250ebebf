/*
 * Launcher activity showing SplashViewModel in view_splash; NoHistory keeps it off the back stack
 * once the app moves on.
 */
using Android.App;
using Android.OS;
using MomApp.Core.ViewModels;

namespace MomApp.Droid.Views
{
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/AppTheme", Name = "momapp.droid.views.SplashView")]
    public class SplashView : BaseAuthView<SplashViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_splash);
        }
    }
}
