// Stand-in for Xamarin.Android.Support.Fragment and .Compat's Android.Support.V4.App namespace (not
// served here): support fragments with the view members the Android front end calls, dialog
// fragments, their manager and activity, and ActivityCompat's permission calls. Plain bodies only.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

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
    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Activity, Resources and View give null in this stub, whereas the support Fragment
        /// returns its host, its resources and its created view once attached.
        /// </summary>
        public FragmentActivity Activity { get { return null; } }

        public Android.Content.Res.Resources Resources { get { return null; } }

        public View View { get { return null; } }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
    }

    [Register("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Android.App.Dialog Dialog { get { return null; } }

        public virtual void DismissAllowingStateLoss() { }
    }

    public class ActivityCompat
    {
        /// <summary>
        /// No prompt appears here, unlike the support library, which shows the system permission
        /// dialog.
        /// </summary>
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) { }

        public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission) { return false; }
    }
}
