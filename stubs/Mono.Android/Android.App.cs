// Stand-in for Mono.Android's Android.App namespace: the activity, dialog and (framework) fragment
// peers and the activity Result codes that the bindings name. Plain bodies only.
using System;
using Android.Runtime;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : Android.Content.Context
    {
        public Activity() { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public partial class Dialog : Java.Lang.Object, Android.Content.IDialogInterface
    {
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
    public abstract class FragmentManager : Java.Lang.Object
    {
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Activity Activity { get { return null; } }

        public Android.Content.Res.Resources Resources { get { return null; } }
    }

    [Register("android/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog { get { return null; } }

        public virtual void DismissAllowingStateLoss() { }
    }
}
