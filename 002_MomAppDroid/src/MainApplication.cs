using System;
using Android.App;
using Android.Runtime;
using MomApp.Core;
using MvvmCross.Droid.Support.V7.AppCompat;

namespace MomApp.Droid
{
    [Application]
    public class MainApplication : MvxAppCompatApplication<Setup, App>
    {
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The activity in front, set by BaseView; the platform services show their dialogs on it.
        public Activity CurrentActivity { get; set; }
    }
}
