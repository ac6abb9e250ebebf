// Stand-in for Xamarin.Android.Support.v7.RecyclerView's Android.Support.V7.Widget (not served here):
// the RecyclerView with its adapter, view holder, scroll listener, item animator and linear layout
// manager, as far as the Android front end calls them. Plain bodies: nothing is laid out here.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        public RecyclerView(Context context) : base(context) { }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void SetLayoutManager(LayoutManager layout) { }

        /// <summary>
        /// Keeps nothing, whereas a real RecyclerView then creates and binds rows through the
        /// adapter.
        /// </summary>
        public virtual void SetAdapter(Adapter adapter) { }

        /// <summary>
        /// Gives null in this stub, whereas a real RecyclerView starts with a DefaultItemAnimator.
        /// </summary>
        public virtual ItemAnimator GetItemAnimator() { return null; }

        public virtual void AddOnScrollListener(OnScrollListener listener) { }

        public virtual void ScrollToPosition(int position) { }

        [Register("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) { return 0; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            /// <summary>
            /// Notifies nobody here, whereas in the library this tells the attached RecyclerView to
            /// bind and animate the new row.
            /// </summary>
            public void NotifyItemInserted(int position) { }

            public void NotifyItemChanged(int position) { }
        }

        [Register("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { }
        }

        [Register("android/support/v7/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
        }

        [Register("android/support/v7/widget/RecyclerView$ItemAnimator", DoNotGenerateAcw = true)]
        public abstract class ItemAnimator : Java.Lang.Object
        {
            public virtual long ChangeDuration { get; set; }
        }

        [Register("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
        }
    }

    [Register("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { }
    }
}
