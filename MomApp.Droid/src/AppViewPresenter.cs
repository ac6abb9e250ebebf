using Android.Content;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.ViewModels;

namespace MomApp.Droid
{
    // A request with "ClearStack" (UserManager.Logout) starts its view in a new task, so Back doesn't
    // return to the screens of the user signed out.
    public class AppViewPresenter : MvxAppCompatViewPresenter
    {
        protected override Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            var intent = base.CreateIntentForRequest(request);
            if (request.PresentationValues?.ContainsKey("ClearStack") == true)
            {
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            }

            return intent;
        }
    }
}
