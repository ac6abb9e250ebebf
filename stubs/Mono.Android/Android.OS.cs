// Stand-in for Mono.Android's Android.OS namespace (Bundle, Parcel and the Parcelable interfaces, and
// the Handler the Android front end posts to). Plain bodies only.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }

    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        public Bundle() { }
    }

    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed class Parcel : Java.Lang.Object
    {
        Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
    public interface IParcelable : IJavaObject
    {
        int DescribeContents();

        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    [Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public interface IParcelableCreator : IJavaObject
    {
    }

    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler() { }

        /// <summary>
        /// Drops the runnable and returns false; Android queues it to run after the delay and
        /// returns true.
        /// </summary>
        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { return false; }
    }
}
