// Stand-in for what the Android front end (002_MomAppDroid) calls of Mono.Android's Android.App: the
// application, the activity's lifecycle and view calls, the Activity/Application attributes and the
// alert and date dialogs. Plain bodies only: nothing runs here.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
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

        public static Context Context { get { return null; } }

        public virtual void OnCreate() { }
    }

    public partial class Activity
    {
        public virtual ScreenOrientation RequestedOrientation { get; set; }

        public virtual LayoutInflater LayoutInflater { get { return null; } }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public virtual void SetContentView(int layoutResID) { }

        public T FindViewById<T>(int id) where T : View { return null; }

        public void RunOnUiThread(Action action) { }

        public virtual void StartActivityForResult(Intent intent, int requestCode) { }
    }

    public partial class Dialog
    {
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
}
