/*
 * Wraps a Java object of class com/vk/sdk/api/model/VKApiCommunity so C# code can read and write
 * its fields and construct it. Each instance field property works the same way: it looks up the
 * JNI field ID once and caches it in a static IntPtr, then reads or writes the field on the object
 * behind Handle. Along the way it converts Java ints to C# enums, Java booleans to bool, and Java
 * strings or objects to C# strings or wrappers. The three public constructors build the Java
 * object through one of three Java constructors (none, Parcel, JSONObject) and attach it to this
 * instance. The nested classes only bind three Java nested classes by name.
 */
namespace BelmeMex.API.Models
{
  // Ties this C# type to the named Java class; DoNotGenerateAcw means no Java-side wrapper class
  // is produced for it, so the existing Java class is used as is.
  [global::Android.Runtime.Register ("com/vk/sdk/api/model/VKApiCommunity", DoNotGenerateAcw=true)]
#pragma warning disable 1591
  public unsafe class VKApiCommunity : global::BelmeMex.API.Models.VKApiOwner, global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::BelmeMex.API.Models.IIdentifiable
  {
    /// <summary>
    /// Cached JNI field IDs, one per bound Java field; each starts as zero, is filled by the first
    /// get or set of its property and then reused, since a field ID stays valid while the class is
    /// loaded.
    /// </summary>
    static global::System.IntPtr CREATOR_jfieldId;
    static global::System.IntPtr admin_level_jfieldId;
    static global::System.IntPtr is_admin_jfieldId;
    static global::System.IntPtr is_closed_jfieldId;
    static global::System.IntPtr is_member_jfieldId;
    static global::System.IntPtr name_jfieldId;
    static global::System.IntPtr photo_jfieldId;
    static global::System.IntPtr photo_100_jfieldId;
    static global::System.IntPtr photo_200_jfieldId;
    static global::System.IntPtr photo_50_jfieldId;
    static global::System.IntPtr screen_name_jfieldId;
    static global::System.IntPtr type_jfieldId;
    /// <summary>
    /// Cache for the Java class reference, filled by FindClass through class_ref and shared by
    /// every field lookup and constructor in this class.
    /// </summary>
    internal static global::System.IntPtr java_class_handle;
    /// <summary>
    /// Cached JNI method IDs for the three Java constructors, looked up only on the path where the
    /// runtime type is exactly VKApiCommunity.
    /// </summary>
    static global::System.IntPtr id_ctor;
    static global::System.IntPtr id_ctor_Landroid_os_Parcel_;
    static global::System.IntPtr id_ctor_Lorg_json_JSONObject_;

    [global::Android.Runtime.Register ("CREATOR")]
    public static global::Android.OS.IParcelableCreator Creator {
      get {
        // CREATOR is a static field of the Java class, not of an instance, so its ID comes from
        // GetStaticFieldID and the read passes class_ref instead of Handle.
        if (CREATOR_jfieldId == global::System.IntPtr.Zero)
          CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
        // Under TransferLocalRef the conversion takes over the local reference returned by
        // GetStaticObjectField and releases it, so repeated reads leave no local references
        // behind.
        return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
      // Writing replaces the single static CREATOR seen by every instance of the Java class, not
      // just this one.
      set {
        if (CREATOR_jfieldId == global::System.IntPtr.Zero)
          CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
        // ToLocalJniHandle makes a temporary local reference to value; the finally block deletes
        // it even if the write throws, while the Java field keeps its own reference to the object.
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    [global::Android.Runtime.Register ("admin_level")]
    public global::BelmeMex.API.Models.VKApiCommunityAdminLevel admin_level {
      get {
        if (admin_level_jfieldId == global::System.IntPtr.Zero)
          admin_level_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "admin_level", "I");
        // The Java field is an int (signature I) and the cast to the enum does no range check: if
        // the field holds 7 and no member has value 7, the getter still returns
        // (VKApiCommunityAdminLevel)7.
        return (global::BelmeMex.API.Models.VKApiCommunityAdminLevel) global::Android.Runtime.JNIEnv.GetIntField (Handle, admin_level_jfieldId);
      }
      set {
        if (admin_level_jfieldId == global::System.IntPtr.Zero)
          admin_level_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "admin_level", "I");
        // Writes the enum's underlying int back, so any enum value, named or not, reaches the Java
        // field unchanged.
        global::Android.Runtime.JNIEnv.SetField (Handle, admin_level_jfieldId, (int) value);
      }
    }

    /// <summary>
    /// is_admin and is_member read and write Java boolean fields (signature Z) directly; no
    /// conversion beyond bool is involved.
    /// </summary>
    [global::Android.Runtime.Register ("is_admin")]
    public bool is_admin {
      get {
        if (is_admin_jfieldId == global::System.IntPtr.Zero)
          is_admin_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "is_admin", "Z");
        return global::Android.Runtime.JNIEnv.GetBooleanField (Handle, is_admin_jfieldId);
      }
      set {
        if (is_admin_jfieldId == global::System.IntPtr.Zero)
          is_admin_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "is_admin", "Z");
        global::Android.Runtime.JNIEnv.SetField (Handle, is_admin_jfieldId, value);
      }
    }

    [global::Android.Runtime.Register ("is_closed")]
    public global::BelmeMex.API.Models.VKApiCommunityStatus is_closed {
      get {
        if (is_closed_jfieldId == global::System.IntPtr.Zero)
          is_closed_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "is_closed", "I");
        // Same int-to-enum read as admin_level; the stored int becomes a VKApiCommunityStatus
        // value without being checked against the enum's members.
        return (global::BelmeMex.API.Models.VKApiCommunityStatus) global::Android.Runtime.JNIEnv.GetIntField (Handle, is_closed_jfieldId);
      }
      set {
        if (is_closed_jfieldId == global::System.IntPtr.Zero)
          is_closed_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "is_closed", "I");
        global::Android.Runtime.JNIEnv.SetField (Handle, is_closed_jfieldId, (int) value);
      }
    }

    [global::Android.Runtime.Register ("is_member")]
    public bool is_member {
      get {
        if (is_member_jfieldId == global::System.IntPtr.Zero)
          is_member_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "is_member", "Z");
        return global::Android.Runtime.JNIEnv.GetBooleanField (Handle, is_member_jfieldId);
      }
      set {
        if (is_member_jfieldId == global::System.IntPtr.Zero)
          is_member_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "is_member", "Z");
        global::Android.Runtime.JNIEnv.SetField (Handle, is_member_jfieldId, value);
      }
    }

    [global::Android.Runtime.Register ("name")]
    public string name {
      get {
        if (name_jfieldId == global::System.IntPtr.Zero)
          name_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
        // GetObjectField returns a local reference to the Java String; GetString copies it into a
        // C# string and, under TransferLocalRef, releases that reference.
        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, name_jfieldId);
        return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (name_jfieldId == global::System.IntPtr.Zero)
          name_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
        // NewString builds a new Java String from value; its local reference is deleted in finally
        // after SetField, the field itself keeping the string alive.
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        try {
          global::Android.Runtime.JNIEnv.SetField (Handle, name_jfieldId, native_value);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    [global::Android.Runtime.Register ("photo")]
    public global::BelmeMex.API.Models.VKPhotoSizes photo {
      get {
        if (photo_jfieldId == global::System.IntPtr.Zero)
          photo_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo", "Lcom/vk/sdk/api/model/VKPhotoSizes;");
        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, photo_jfieldId);
        // The field's Java type is VKPhotoSizes, so the read yields an object reference that
        // GetObject turns into the matching C# wrapper, releasing the local reference.
        return global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKPhotoSizes> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (photo_jfieldId == global::System.IntPtr.Zero)
          photo_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo", "Lcom/vk/sdk/api/model/VKPhotoSizes;");
        // Same temporary local reference and finally cleanup as the Creator setter, but written to
        // this instance's field through Handle.
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          global::Android.Runtime.JNIEnv.SetField (Handle, photo_jfieldId, native_value);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// photo_100, photo_200 and photo_50 differ only in the Java field name; each caches its own
    /// field ID and uses the same string conversion as name.
    /// </summary>
    [global::Android.Runtime.Register ("photo_100")]
    public string photo_100 {
      get {
        if (photo_100_jfieldId == global::System.IntPtr.Zero)
          photo_100_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo_100", "Ljava/lang/String;");
        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, photo_100_jfieldId);
        return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (photo_100_jfieldId == global::System.IntPtr.Zero)
          photo_100_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo_100", "Ljava/lang/String;");
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        try {
          global::Android.Runtime.JNIEnv.SetField (Handle, photo_100_jfieldId, native_value);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    [global::Android.Runtime.Register ("photo_200")]
    public string photo_200 {
      get {
        if (photo_200_jfieldId == global::System.IntPtr.Zero)
          photo_200_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo_200", "Ljava/lang/String;");
        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, photo_200_jfieldId);
        return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (photo_200_jfieldId == global::System.IntPtr.Zero)
          photo_200_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo_200", "Ljava/lang/String;");
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        try {
          global::Android.Runtime.JNIEnv.SetField (Handle, photo_200_jfieldId, native_value);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    [global::Android.Runtime.Register ("photo_50")]
    public string photo_50 {
      get {
        if (photo_50_jfieldId == global::System.IntPtr.Zero)
          photo_50_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo_50", "Ljava/lang/String;");
        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, photo_50_jfieldId);
        return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (photo_50_jfieldId == global::System.IntPtr.Zero)
          photo_50_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "photo_50", "Ljava/lang/String;");
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        try {
          global::Android.Runtime.JNIEnv.SetField (Handle, photo_50_jfieldId, native_value);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    [global::Android.Runtime.Register ("screen_name")]
    public string screen_name {
      get {
        if (screen_name_jfieldId == global::System.IntPtr.Zero)
          screen_name_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "screen_name", "Ljava/lang/String;");
        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, screen_name_jfieldId);
        return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (screen_name_jfieldId == global::System.IntPtr.Zero)
          screen_name_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "screen_name", "Ljava/lang/String;");
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        try {
          global::Android.Runtime.JNIEnv.SetField (Handle, screen_name_jfieldId, native_value);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    [global::Android.Runtime.Register ("type")]
    public global::BelmeMex.API.Models.VKApiCommunityType type {
      get {
        if (type_jfieldId == global::System.IntPtr.Zero)
          type_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "type", "I");
        // Same int-to-enum conversion as admin_level and is_closed, here to VKApiCommunityType,
        // again without a range check.
        return (global::BelmeMex.API.Models.VKApiCommunityType) global::Android.Runtime.JNIEnv.GetIntField (Handle, type_jfieldId);
      }
      set {
        if (type_jfieldId == global::System.IntPtr.Zero)
          type_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "type", "I");
        global::Android.Runtime.JNIEnv.SetField (Handle, type_jfieldId, (int) value);
      }
    }

    internal static global::System.IntPtr class_ref {
      get {
        // FindClass resolves the Java class by name on first use and stores the reference in
        // java_class_handle, so later calls reuse it; every field and constructor lookup here goes
        // through this property.
        return global::Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/model/VKApiCommunity", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and C#
    /// type this wrapper binds.
    /// </summary>
    protected override global::System.IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (VKApiCommunity); }
    }

    /// <summary>
    /// Wraps a Java object that already exists; transfer tells the base how to treat that reference
    /// instead of creating a new object.
    /// </summary>
    protected VKApiCommunity (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public VKApiCommunity () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // Passing a zero handle to base leaves construction to this body; if Handle is already set
      // by then, the Java object exists and must not be created a second time.
      if (Handle != global::System.IntPtr.Zero)
        return;

      // When the runtime type is a C# subclass, the object is created from that subclass via
      // GetType() and the signature string, so the subclass's registered Java type is built
      // instead of the plain class.
      if (GetType () != typeof (VKApiCommunity)) {
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue [0]),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue [0]);
        return;
      }

      // For the exact type, the constructor method ID is looked up once and cached in id_ctor.
      if (id_ctor == global::System.IntPtr.Zero)
        id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
      // StartCreateInstance allocates the Java object; SetHandle attaches it to this instance
      // before FinishCreateInstance runs the Java constructor on it.
      SetHandle (
          global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new global::Android.Runtime.JValue [0]),
          global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new global::Android.Runtime.JValue [0]);
    }

    [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
    public unsafe VKApiCommunity (global::Android.OS.Parcel @in) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != global::System.IntPtr.Zero)
        return;

      // One JValue on the stack carries the Parcel reference as the single constructor argument;
      // it lives only for the duration of this constructor.
      global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
      __args [0] = new global::Android.Runtime.JValue (@in);
      // Same subclass test and two-step creation as the no-argument constructor, with the
      // signature (Landroid/os/Parcel;)V selecting the Parcel constructor.
      if (GetType () != typeof (VKApiCommunity)) {
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
        return;
      }

      if (id_ctor_Landroid_os_Parcel_ == global::System.IntPtr.Zero)
        id_ctor_Landroid_os_Parcel_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
      SetHandle (
          global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
          global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
    }

    [global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
    public unsafe VKApiCommunity (global::Org.Json.JSONObject from) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // As in the other constructors, a Handle that is already set ends construction here.
      if (Handle != global::System.IntPtr.Zero)
        return;

      global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
      // The JSONObject goes into a one-element argument block the same way as the Parcel above.
      __args [0] = new global::Android.Runtime.JValue (from);
      if (GetType () != typeof (VKApiCommunity)) {
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
        return;
      }

      // This constructor's method ID has its own cache, separate from id_ctor and the Parcel one,
      // since each signature names a different Java constructor.
      if (id_ctor_Lorg_json_JSONObject_ == global::System.IntPtr.Zero)
        id_ctor_Lorg_json_JSONObject_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
      SetHandle (
          global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
          global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
    }

    /// <summary>
    /// Binds the Java nested class VKApiCommunity$AdminLevel by name; it has no members beyond the
    /// class lookup, and its only constructor is protected, so instances come only from existing
    /// Java references.
    /// </summary>
    [global::Android.Runtime.Register ("com/vk/sdk/api/model/VKApiCommunity$AdminLevel", DoNotGenerateAcw=true)]
    internal class AdminLevelConstants : global::Java.Lang.Object
    {
      /// <summary>
      /// Each nested class keeps its own cached class reference, separate from the outer class's
      /// java_class_handle.
      /// </summary>
      internal static global::System.IntPtr java_class_handle;

      internal static global::System.IntPtr class_ref {
        get {
          return global::Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/model/VKApiCommunity$AdminLevel", ref java_class_handle);
        }
      }

      protected override global::System.IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (VKApiCommunity.AdminLevelConstants); }
      }

      protected AdminLevelConstants (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    };

    /// <summary>
    /// Same pattern as AdminLevelConstants, for the Java nested class VKApiCommunity$Status.
    /// </summary>
    [global::Android.Runtime.Register ("com/vk/sdk/api/model/VKApiCommunity$Status", DoNotGenerateAcw=true)]
    internal class StatusConstants : global::Java.Lang.Object
    {
      internal static global::System.IntPtr java_class_handle;

      internal static global::System.IntPtr class_ref {
        get {
          return global::Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/model/VKApiCommunity$Status", ref java_class_handle);
        }
      }

      protected override global::System.IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (VKApiCommunity.StatusConstants); }
      }

      protected StatusConstants (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    };

    /// <summary>
    /// Same pattern again, for the Java nested class VKApiCommunity$Type.
    /// </summary>
    [global::Android.Runtime.Register ("com/vk/sdk/api/model/VKApiCommunity$Type", DoNotGenerateAcw=true)]
    internal class TypeConstants : global::Java.Lang.Object
    {
      internal static global::System.IntPtr java_class_handle;

      internal static global::System.IntPtr class_ref {
        get {
          return global::Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/model/VKApiCommunity$Type", ref java_class_handle);
        }
      }

      protected override global::System.IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (VKApiCommunity.TypeConstants); }
      }

      protected TypeConstants (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    };
  }
#pragma warning restore 1591
}
