// Stand-in for Mono.Android's Java.Util and Java.Util.Concurrent namespaces (java.util maps, the
// executor service type). Plain bodies only.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/AbstractMap", DoNotGenerateAcw = true)]
    public abstract class AbstractMap : Java.Lang.Object
    {
        protected AbstractMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class HashMap : AbstractMap
    {
        /// <summary>
        /// Unlike Mono.Android's HashMap, this stub has only the JNI handle constructor and no map
        /// methods.
        /// </summary>
        protected HashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
    public class LinkedHashMap : HashMap
    {
        protected LinkedHashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
    public interface IExecutorService : IJavaObject
    {
    }
}
