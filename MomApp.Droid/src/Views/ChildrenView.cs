/*
 * Activity that shows ChildrenViewModel's children in a horizontal MvxRecyclerView. Only the
 * layout manager is configured in code; the rest is defined by the view_children layout.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using MomApp.Core.ViewModels;
using MvvmCross.Droid.Support.V7.RecyclerView;

namespace MomApp.Droid.Views
{
    [Activity(Label = "ChildrenView", LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Theme = "@style/AppTheme", Name = "momapp.droid.views.ChildrenView")]
    public class ChildrenView : BaseView<ChildrenViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.view_children);

            FindViewById<MvxRecyclerView>(Resource.Id.ChildrenRecyclerView)
                .SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            RequestedOrientation = ScreenOrientation.Portrait;
        }
    }
}
