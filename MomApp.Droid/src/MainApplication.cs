using System;
using Android.App;
using Android.Runtime;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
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

        // App Center first, so Analytics and Crashes report from the start (the setup that base.OnCreate runs).
        public override void OnCreate()
        {
            AppCenter.Start(GetString(Resource.String.app_center_secret), typeof(Analytics), typeof(Crashes));
            base.OnCreate();
        }

        // The activity in front, set by BaseView; the platform services show their dialogs on it.
        public Activity CurrentActivity { get; set; }
    }
}
