// Stand-in for Mono.Android's Java.IO and Java.Nio namespaces (java.io.File, java.nio buffers).
// Plain bodies only.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Nio
{
    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public abstract class ByteBuffer : Java.Lang.Object
    {
        protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
