/*
 * Wraps the Java class com/vk/sdk/api/model/VKApiCommunityArray, a VKList of VKApiCommunityFull,
 * adding only the class lookup and a no-argument constructor that creates the Java object and
 * attaches it to this instance.
 */
namespace BelmeMex.API.Models
{
  [global::Android.Runtime.Register ("com/vk/sdk/api/model/VKApiCommunityArray", DoNotGenerateAcw=true)]
#pragma warning disable 1591
  public class VKApiCommunityArray : global::BelmeMex.API.Models.VKList<global::BelmeMex.API.Models.VKApiCommunityFull>
  {
    /// <summary>
    /// Class reference and constructor method ID, each cached on first use and reused on later
    /// calls.
    /// </summary>
    internal static global::System.IntPtr java_class_handle;
    static global::System.IntPtr id_ctor;

    internal static global::System.IntPtr class_ref {
      get {
        return global::Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/model/VKApiCommunityArray", ref java_class_handle);
      }
    }

    protected override global::System.IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (VKApiCommunityArray); }
    }

    /// <summary>
    /// Wraps a Java list object that already exists instead of creating one.
    /// </summary>
    protected VKApiCommunityArray (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public VKApiCommunityArray () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // A handle already set means the Java object exists; returning early prevents creating a
      // second one.
      if (Handle != global::System.IntPtr.Zero)
        return;

      // For a C# subclass the Java object is built from the runtime type; otherwise the cached
      // id_ctor is used, and SetHandle attaches the object before FinishCreateInstance runs its
      // constructor.
      if (GetType () != typeof (VKApiCommunityArray)) {
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue [0]),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue [0]);
        return;
      }

      if (id_ctor == global::System.IntPtr.Zero)
        id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
      SetHandle (
          global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new global::Android.Runtime.JValue [0]),
          global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new global::Android.Runtime.JValue [0]);
    }
  }
#pragma warning restore 1591
}
