// Stand-in for Mono.Android's Android.Runtime namespace: the JNI plumbing (JNIEnv, JValue, handles,
// Register attributes, the Java collection marshallers) that generated binding code calls, and the
// resource designer's attribute and id manager. Plain bodies only: no Java VM exists here, so every
// call returns a default value.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public struct JValue
    {
        /// <summary>
        /// Each JValue constructor ignores its argument, so every JValue is empty; the real struct
        /// stores the value for the JNI call.
        /// </summary>
        public JValue(bool value) { }
        public JValue(int value) { }
        public JValue(long value) { }
        public JValue(IntPtr value) { }
        public JValue(IJavaObject value) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Hands back the same delegate; Mono.Android returns a wrapper that catches managed
        /// exceptions before they cross into Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) { return dlg; }
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname) { return IntPtr.Zero; }
        /// <summary>
        /// Returns the cached handle unchanged, so a zero cache stays zero; Mono.Android looks the
        /// class up when the cache is zero and stores the result back.
        /// </summary>
        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle) { return cachedJniClassHandle; }
        public static IntPtr GetObjectClass(IntPtr jobject) { return IntPtr.Zero; }
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) { return false; }
        public static string GetClassNameFromInstance(IntPtr jobject) { return null; }
        /// <summary>
        /// Returns its argument; real JNI makes a new global reference to the same object.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) { return jobject; }
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { return IntPtr.Zero; }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return IntPtr.Zero; }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return false; }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return false; }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return 0; }

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return IntPtr.Zero; }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return false; }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return false; }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return 0; }

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) { return IntPtr.Zero; }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) { }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) { return false; }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return false; }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { return IntPtr.Zero; }
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) { return false; }
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) { return 0; }
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) { return 0; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) { }
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) { return IntPtr.Zero; }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { }

        public static IntPtr NewString(string text) { return IntPtr.Zero; }
        public static string GetString(IntPtr value, JniHandleOwnership transfer) { return null; }
        /// <summary>
        /// Returns the object's own Handle; Mono.Android returns a new local reference to that
        /// object instead.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }

        public static IntPtr NewArray<T>(T[] array) { return IntPtr.Zero; }
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return null; }
        public static void CopyArray<T>(IntPtr src, T[] dest) { }
        public static void CopyArray<T>(T[] src, IntPtr dest) { }
    }

    public static class Extensions
    {
        /// <summary>
        /// A plain C# as-cast here, giving null when the managed type does not match; Mono.Android
        /// casts on the Java side and throws InvalidCastException when the Java object is not of
        /// that type.
        /// </summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject { return instance as TResult; }
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) { return value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) { return null; }
        public static IntPtr ToLocalJniHandle(IList items) { return IntPtr.Zero; }
    }

    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items) { return IntPtr.Zero; }
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) { return null; }
        public static IntPtr ToLocalJniHandle(IList<T> value) { return IntPtr.Zero; }
    }

    public static class JavaCollection<T>
    {
        public static IntPtr ToLocalJniHandle(ICollection<T> items) { return IntPtr.Zero; }
    }

    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) { return null; }
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) { return IntPtr.Zero; }
    }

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
