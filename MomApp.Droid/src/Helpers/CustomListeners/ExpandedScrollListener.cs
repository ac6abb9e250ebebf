/*
 * Raises TopReached when an upward scroll leaves the list unable to scroll any higher.
 */
using System;
using Android.Support.V7.Widget;

namespace MomApp.Droid.Helpers.CustomListeners
{
    public class ExpandedScrollListener : RecyclerView.OnScrollListener
    {
        public event Action TopReached;

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            // dy < 0 means upward movement. It fires on every such scroll event at the top, not
            // just once.
            if (dy < 0 && !recyclerView.CanScrollVertically(-1))
            {
                TopReached?.Invoke();
            }
        }
    }
}
