// Stand-in for Mono.Android's Java.Lang, Java.Lang.Ref and Java.Lang.Reflect namespaces: Java.Lang.Object
// (the managed peer of a Java object: Handle, SetHandle, GetObject, the Threshold virtuals, Dispose)
// and the java.lang types the bindings name, with the Runnable the Android front end posts. Plain
// bodies only: no Java VM exists here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object()
        {
        }

        /// <summary>
        /// The transfer argument is ignored in this stub; Mono.Android uses it to decide whether
        /// the JNI reference is kept, copied or released.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            this.handle = handle;
        }

        public IntPtr Handle { get { return handle; } }

        protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

        protected virtual Type ThresholdType { get { return typeof(Object); } }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
        }

        /// <summary>
        /// Null for every handle in this stub; Mono.Android returns the managed peer of the Java
        /// object and creates one when needed.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return null;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return null;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only clears the handle in this stub; Mono.Android also releases the JNI reference
            // the peer holds.
            handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public interface ICharSequence : IJavaObject
    {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) { this.value = value; }

        public override string ToString() { return value; }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Class FromType(Type type) { return null; }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;

        public Throwable(IntPtr javaReference, JniHandleOwnership transfer) { handle = javaReference; }

        public IntPtr Handle { get { return handle; } }

        public void Dispose() { handle = IntPtr.Zero; }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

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

namespace Java.Lang.Ref
{
    [Register("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
    public class WeakReference : Java.Lang.Object
    {
        protected WeakReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
    public interface IType : IJavaObject
    {
    }
}
