/*
 * Sign-in activity for LoginViewModel; it inflates view_login after BaseAuthView's setup, and
 * SingleTop reuses an instance already on top.
 */
using Android.App;
using Android.OS;
using MomApp.Core.ViewModels;

namespace MomApp.Droid.Views
{
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Theme = "@style/AppTheme", Name = "momapp.droid.views.LoginView")]
    public class LoginView : BaseAuthView<LoginViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_login);
        }
    }
}
