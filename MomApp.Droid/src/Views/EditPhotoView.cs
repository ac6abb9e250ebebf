/*
 * Activity for EditPhotoViewModel that inflates the view_edit_photo layout in portrait
 * orientation. It reads the view model's PhotoItem and looks up the Photo image view.
 */
using Android.App;
using Android.Widget;
using Android.Content.PM;
using Android.OS;
using MomApp.Core.ViewModels;
using MvvmCross.Droid.Support.V7.AppCompat;
using MomApp.Droid.Helpers.Extensions;
using Android.Runtime;
using MvvmCross.Binding.Extensions;
using MomApp.Core.Helpers.Extensions;


namespace MomApp.Droid.Views
{
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Theme = "@style/AppTheme", Name = "momapp.droid.views.EditPhotoView")]
    public class EditPhotoView : BaseView<EditPhotoViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Requested again after base.OnCreate, even though BaseView has already set portrait
            // before its own base call.
            RequestedOrientation = ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.view_edit_photo);

            var imageUrl = ViewModel.PhotoItem;
            var photoView = FindViewById<ImageView>(Resource.Id.Photo);
            
        }
    }
}
