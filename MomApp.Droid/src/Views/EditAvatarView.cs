/*
 * Activity for EditAvatarViewModel that only sets the view_edit_avatar layout. It inherits
 * portrait locking and current-activity tracking from BaseView.
 */
using Android.App;
using Android.OS;
using MomApp.Core.ViewModels;
using MvvmCross.Droid.Support.V7.AppCompat;

namespace MomApp.Droid.Views
{
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Theme = "@style/AppTheme", Name = "momapp.droid.views.EditAvatarView")]
    public class EditAvatarView : BaseView<EditAvatarViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.view_edit_avatar);
        }
    }
}
