// Stand-in for Mono.Android's Android.Content, Android.Content.Res and Android.Content.PM namespaces:
// the context with its services, intents, broadcast receivers, the content resolver, the dialog
// interfaces and clicks, resources, package info and the permission, orientation and launch-mode
// values, as far as BelmeMex and the Android front end (MomApp.Droid) call them. Plain bodies only:
// nothing runs here.
using System;
using System.IO;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";

        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext { get { return null; } }

        public virtual ContentResolver ContentResolver { get { return null; } }

        public virtual string PackageName { get { return null; } }

        public virtual PackageManager PackageManager { get { return null; } }

        public virtual Android.Content.Res.Resources Resources { get { return null; } }

        public string GetString(int resId) { return null; }

        /// <summary>
        /// Returns null for every service name; on a device the named system service object comes
        /// back.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) { return null; }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { return null; }

        public virtual void StartActivity(Intent intent) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";

        public Intent() { }

        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The action is ignored in this stub; the real constructor stores it as the intent's
        /// action.
        /// </summary>
        public Intent(string action) { }

        public Intent(string action, Android.Net.Uri uri) { }

        public virtual Android.Net.Uri Data { get { return null; } }

        /// <summary>
        /// Returns null here, whereas Android returns a new chooser intent that wraps the target.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) { return null; }

        public virtual Intent SetType(string type) { return this; }

        public virtual Intent SetAction(string action) { return this; }

        public virtual Intent PutExtra(string name, string value) { return this; }

        public virtual Intent AddFlags([GeneratedEnum] ActivityFlags flags) { return this; }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 32768,
        NewTask = 268435456,
    }

    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) { }
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public abstract class ContentResolver : Java.Lang.Object
    {
        public Stream OpenInputStream(Android.Net.Uri uri) { return null; }
    }

    [Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
    public interface IDialogInterface : IJavaObject
    {
    }

    [Register("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
        void OnDismiss(IDialogInterface dialog);
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Gives 0 for every name here; Android returns 0 only when no resource of that name, type
        /// and package exists.
        /// </summary>
        public virtual int GetIdentifier(string name, string defType, string defPackage) { return 0; }
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }

    public enum LaunchMode
    {
        Standard = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
    }

    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public abstract class PackageManager : Java.Lang.Object
    {
        public abstract PackageInfo GetPackageInfo(string packageName, [GeneratedEnum] PackageInfoFlags flags);
    }

    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }
}
