// Stand-in for Mono.Android's Android.App namespace: the application, the activity's lifecycle and
// view calls, the Activity/Application attributes, the dialog, alert and date dialogs, the (framework)
// fragment peers and the activity Result codes, as far as BelmeMex and the Android front end
// (MomApp.Droid) call them. Plain bodies only: nothing runs here.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Context
    {
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Returns null in this stub; Mono.Android gives the application's context here.
        /// </summary>
        public static Context Context { get { return null; } }

        public virtual void OnCreate() { }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Context
    {
        public Activity() { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual ScreenOrientation RequestedOrientation { get; set; }

        public virtual LayoutInflater LayoutInflater { get { return null; } }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public virtual void SetContentView(int layoutResID) { }

        /// <summary>
        /// Always null here; the real lookup returns the view with that id when the layout has one.
        /// </summary>
        public T FindViewById<T>(int id) where T : View { return null; }

        /// <summary>
        /// The action is dropped and never run; in Mono.Android it is queued on the UI thread, or
        /// run at once when the caller is already on it.
        /// </summary>
        public void RunOnUiThread(Action action) { }

        public virtual void StartActivityForResult(Intent intent, int requestCode) { }
    }

    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void Show() { }
    }

    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            public Builder(Context context) { }

            public virtual Builder SetTitle(string title) { return this; }

            public virtual Builder SetMessage(string message) { return this; }

            public virtual Builder SetView(View view) { return this; }

            public virtual Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { return this; }

            public virtual Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { return this; }

            public virtual Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { return this; }

            public virtual Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { return this; }

            /// <summary>
            /// Returns null and shows nothing in this stub; the real builder creates the dialog,
            /// shows it and returns it.
            /// </summary>
            public virtual AlertDialog Show() { return null; }
        }
    }

    [Register("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
    public class DatePickerDialog : AlertDialog
    {
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

        [Register("android/app/DatePickerDialog$OnDateSetListener", "", "Android.App.DatePickerDialog/IOnDateSetListenerInvoker")]
        public interface IOnDateSetListener : IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }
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
