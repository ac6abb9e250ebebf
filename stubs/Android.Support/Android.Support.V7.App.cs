// Stand-in for Xamarin.Android.Support.v7.AppCompat's Android.Support.V7.App (not served here):
// the AppCompat activity the MvvmCross activities derive from.
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public AppCompatActivity() { }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
