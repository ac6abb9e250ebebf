// Stand-in for what the Android front end (002_MomAppDroid) calls of Mono.Android's Android.OS
// (Handler), Java.Lang (Runnable), Android.Net (Uri, connectivity), Android.Locations (last known
// location), Android.Accounts (Account) and Android.Runtime (the resource designer's attribute and id
// manager). Plain bodies only: no device is here.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler() { }

        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { return false; }
    }
}

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public sealed class Runnable : Object, IRunnable
    {
        readonly Action handler;

        public Runnable(Action handler) { this.handler = handler; }

        public void Run() { handler(); }
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        public abstract string LastPathSegment { get; }

        public static Uri Parse(string uriString) { return null; }

        public static Uri FromParts(string scheme, string ssp, string fragment) { return null; }
    }

    [Register("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

        public virtual NetworkInfo ActiveNetworkInfo { get { return null; } }
    }

    [Register("android/net/NetworkInfo", DoNotGenerateAcw = true)]
    public class NetworkInfo : Java.Lang.Object
    {
        public virtual bool IsConnected { get { return false; } }

        public virtual ConnectivityType Type { get { return ConnectivityType.Mobile; } }
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }
}

namespace Android.Locations
{
    [Register("android/location/LocationManager", DoNotGenerateAcw = true)]
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        public virtual Location GetLastKnownLocation(string provider) { return null; }
    }

    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        public virtual double Latitude { get; set; }

        public virtual double Longitude { get; set; }
    }
}

namespace Android.Accounts
{
    [Register("android/accounts/Account", DoNotGenerateAcw = true)]
    public class Account : Java.Lang.Object
    {
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { }

        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
