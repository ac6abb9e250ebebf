// Stands in for MvvmCross's Android support-library views and start (packages
// MvvmCross.Droid.Support.V7.AppCompat, .V4 and .V7.RecyclerView, not served here): the AppCompat
// activity and fragment that carry a view model, the RecyclerView that lists one, the AppCompat
// presenter, and the application and setup base that start the app. The application runs its setup when Android creates it; the
// views have plain bodies (no view model is loaded or bound here).
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;

namespace MvvmCross.Droid.Support.V7.AppCompat
{
    public class MvxAppCompatActivity : Android.Support.V7.App.AppCompatActivity, IMvxBindingContextOwner
    {
        public IMvxViewModel ViewModel { get; set; }
    }

    public class MvxAppCompatActivity<TViewModel> : MvxAppCompatActivity where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    public class MvxAppCompatViewPresenter : MvvmCross.Platforms.Android.Presenters.MvxAndroidViewPresenter
    {
    }

    public abstract class MvxAppCompatSetup<TApplication> : MvxAndroidSetup where TApplication : MvxApplication, new()
    {
        protected override MvxApplication CreateApp()
        {
            return new TApplication();
        }
    }

    public abstract class MvxAppCompatApplication<TSetup, TApplication> : Application
        where TSetup : MvxAppCompatSetup<TApplication>, new()
        where TApplication : MvxApplication, new()
    {
        protected MvxAppCompatApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            new TSetup().Initialize(this);
        }
    }
}

namespace MvvmCross.Droid.Support.V4
{
    public class MvxFragment : Android.Support.V4.App.Fragment, IMvxBindingContextOwner
    {
    }

    public class MvxFragment<TViewModel> : MvxFragment where TViewModel : class, IMvxViewModel
    {
    }
}

namespace MvvmCross.Droid.Support.V7.RecyclerView
{
    public class MvxRecyclerView : Android.Support.V7.Widget.RecyclerView
    {
        public MvxRecyclerView(Context context) : base(context)
        {
        }
    }
}
