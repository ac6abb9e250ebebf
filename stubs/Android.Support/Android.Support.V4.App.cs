// Stand-in for Xamarin.Android.Support.Fragment's Android.Support.V4.App namespace (support
// fragments, dialog fragments, their manager and activity). Plain bodies only.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Android.App.Activity
    {
        public FragmentActivity() { }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
    public abstract class FragmentManager : Java.Lang.Object
    {
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentActivity Activity { get { return null; } }

        public Android.Content.Res.Resources Resources { get { return null; } }
    }

    [Register("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Android.App.Dialog Dialog { get { return null; } }

        public virtual void DismissAllowingStateLoss() { }
    }
}
