// Stand-in for Mono.Android's Android.OS namespace (Bundle, Parcel and the Parcelable interfaces).
// Plain bodies only.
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
}
