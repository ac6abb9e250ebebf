// Stand-in for what the Android front end (MomApp.Droid) calls of Mono.Android's Android.Net (Uri,
// connectivity), Android.Locations (last known location) and Android.Accounts (Account). Plain bodies
// only: no device is here.
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        public abstract string LastPathSegment { get; }

        /// <summary>
        /// Returns null here; Android's Uri.Parse returns a Uri object for any non-null string.
        /// </summary>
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
        /// <summary>
        /// Always false here, so every network reads as not connected.
        /// </summary>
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
