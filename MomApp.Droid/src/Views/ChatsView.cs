/*
 * Fragment for the chat list, shown inside the main view's content frame. It inflates a bound
 * layout and gives its three MvxRecyclerViews their layout managers: one vertical list and two
 * horizontal strips.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Support.V7.Widget;
using MomApp.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace MomApp.Droid.Views
{
    /// <summary>
    /// Hosted in content_frame of the activity for MainViewModel; false keeps the fragment off the
    /// back stack.
    /// </summary>
    [MvxFragmentPresentation(typeof(MainViewModel), Resource.Id.content_frame, false)]
    [Register("momApp.droid.views.ChatsView")]
    public class ChatsView : MvxFragment<ChatsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // BindingInflate links the layout's bindings to this fragment's view model. The null
            // parent means the view is not attached here; the fragment machinery adds the returned
            // view.
            return this.BindingInflate(Resource.Layout.view_chats, null);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // Layout managers are set before base.OnViewCreated, using the View that OnCreateView
            // returned.
            View.FindViewById<MvxRecyclerView>(Resource.Id.ChatsRecyclerView)
                .SetLayoutManager(new LinearLayoutManager(Activity));
            View.FindViewById<MvxRecyclerView>(Resource.Id.SecondHorizontalRecyclerView)
                .SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Horizontal, false));
            View.FindViewById<MvxRecyclerView>(Resource.Id.FirstHorizontalRecyclerView)
                .SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Horizontal, false));
            base.OnViewCreated(view, savedInstanceState);
        }
    }
}
