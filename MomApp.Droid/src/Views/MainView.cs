/*
 * Main activity of MainViewModel: it inflates view_main and, only on a fresh start, asks the view
 * model to show its initial view models.
 */
using Android.App;
using Android.OS;
using MomApp.Core.ViewModels;

namespace MomApp.Droid.Views
{
    // Host of the tabs: their fragments (ChatsView) are shown in content_frame.
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Theme = "@style/AppTheme", Name = "momapp.droid.views.MainView")]
    public class MainView : BaseView<MainViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_main);

            // A non-null bundle means Android recreated the activity and restores its fragments
            // itself.
            if (bundle == null)
            {
                ViewModel.ShowInitialViewModelsCommand.Execute();
            }
        }
    }
}
