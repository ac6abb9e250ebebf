// Stand-in for Mono.Android's Android.Graphics namespace (the Bitmap peer). Plain bodies only.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
