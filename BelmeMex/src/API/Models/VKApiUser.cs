/*
 * Exposes a Java user model object to managed code by reading and writing its Java instance fields
 * and two static fields through JNI, using the peer handle this wrapper holds. Every field
 * property resolves its JNI field ID once, caches it in a static slot where zero means not yet
 * resolved, and then reads or writes the value on Handle, or on class_ref for the static fields.
 * The Java class reference comes from class_ref, which looks the class up once and reuses it
 * across the accessors, the constructors and the method call. The constructors create the Java
 * peer and attach it with SetHandle. AddSquarePhoto works in both directions: managed calls go out
 * to Java, and Java calls into a managed override come back through a registered native callback.
 */
using System;
using System.Linq;

using Android.Runtime;
using Org.Json;
using BelmeMex.API.Models;

namespace BelmeMex.API.Models
{
    /// <summary>
    /// The Register attribute binds this managed type to the named Java class, and DoNotGenerateAcw
    /// stops a Java callable wrapper from being emitted for it, because the Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register("com/vk/sdk/api/model/VKApiUser", DoNotGenerateAcw = true)]
    public class VKApiUser : global::BelmeMex.API.Models.VKApiOwner
    {
        /// <summary>
        /// Cached JNI ID of the static CREATOR field. It stays zero until the first get or set of
        /// Creator resolves it, and both accessors share it after that.
        /// </summary>
        private static nint CREATOR_jfieldId;

        /// <summary>
        /// Cached JNI ID of the static FIELDS_DEFAULT string, resolved on the first read of
        /// FieldsDefault.
        /// </summary>
        private static nint FIELDS_DEFAULT_jfieldId;

        /// <summary>
        /// These are C# constants, so callers compile in the literal values and reading them never
        /// goes through JNI. The Register name only pairs each constant with its Java counterpart.
        /// </summary>
        [global::Android.Runtime.Register("FIELD_ONLINE")]
        public const global::System.String FieldOnline = "online";

        [global::Android.Runtime.Register("FIELD_ONLINE_MOBILE")]
        public const global::System.String FieldOnlineMobile = "online_mobile";

        [global::Android.Runtime.Register("FIELD_PHOTO_100")]
        public const global::System.String FieldPhoto100 = "photo_100";

        [global::Android.Runtime.Register("FIELD_PHOTO_200")]
        public const global::System.String FieldPhoto200 = "photo_200";

        /// <summary>
        /// The value here is "photo_400_orig", the same name the photo_400_orig field and property
        /// below use.
        /// </summary>
        [global::Android.Runtime.Register("FIELD_PHOTO_400_ORIGIN")]
        public const global::System.String FieldPhoto400Origin = "photo_400_orig";

        [global::Android.Runtime.Register("FIELD_PHOTO_50")]
        public const global::System.String FieldPhoto50 = "photo_50";

        [global::Android.Runtime.Register("FIELD_PHOTO_BIG")]
        public const global::System.String FieldPhotoBig = "photo_big";

        [global::Android.Runtime.Register("FIELD_PHOTO_MAX")]
        public const global::System.String FieldPhotoMax = "photo_max";

        [global::Android.Runtime.Register("FIELD_PHOTO_MAX_ORIGIN")]
        public const global::System.String FieldPhotoMaxOrigin = "photo_max_orig";

        /// <summary>
        /// Each of these caches the JNI field ID for one instance property, starting at zero and
        /// filled on that property's first get or set. Field IDs belong to the Java class, not to
        /// an object, so a single static value serves every instance.
        /// </summary>
        private static nint first_name_jfieldId;

        private static nint last_name_jfieldId;

        private static nint online_jfieldId;

        private static nint online_mobile_jfieldId;

        private static nint photo_jfieldId;

        private static nint photo_100_jfieldId;

        private static nint photo_200_jfieldId;

        private static nint photo_200_orig_jfieldId;

        private static nint photo_400_orig_jfieldId;

        private static nint photo_50_jfieldId;

        private static nint photo_big_jfieldId;

        private static nint photo_max_jfieldId;

        private static nint photo_max_orig_jfieldId;

        /// <summary>
        /// Class handle that JNIEnv.FindClass fills through its ref parameter on the first
        /// class_ref read; later reads return the stored handle.
        /// </summary>
        internal static nint java_class_handle;

        [global::Android.Runtime.Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                // The JNI type signature must match the Java field's declared type exactly, or the
                // lookup fails.
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // GetStaticObjectField returns a new local reference. TransferLocalRef lets
                // GetObject take ownership and release it, so no separate DeleteLocalRef is needed
                // on the read path.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // ToLocalJniHandle creates a local reference to value's Java object.
                // SetStaticField stores the object itself in the field, so the finally block can
                // delete that temporary reference whether or not the set throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, CREATOR_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Only a getter is bound, so managed code can read this Java static string but cannot
        /// replace it.
        /// </summary>
        [global::Android.Runtime.Register("FIELDS_DEFAULT")]
        public static global::System.String FieldsDefault
        {
            get
            {
                if (FIELDS_DEFAULT_jfieldId == IntPtr.Zero)
                    FIELDS_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELDS_DEFAULT", "Ljava/lang/String;");
                // GetString copies the Java string into a managed string and, because of
                // TransferLocalRef, frees the local reference that GetStaticObjectField produced.
                return JNIEnv.GetString(JNIEnv.GetStaticObjectField(class_ref, FIELDS_DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Instance fields are read and written on Handle, this object's Java peer, while the field
        /// ID is looked up on class_ref.
        /// </summary>
        [global::Android.Runtime.Register("first_name")]
        public global::System.String first_name
        {
            get
            {
                if (first_name_jfieldId == IntPtr.Zero)
                    first_name_jfieldId = JNIEnv.GetFieldID(class_ref, "first_name", "Ljava/lang/String;");
                // Reads the object reference and hands its local reference to GetString, which
                // converts the text and releases the reference.
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, first_name_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (first_name_jfieldId == IntPtr.Zero)
                    first_name_jfieldId = JNIEnv.GetFieldID(class_ref, "first_name", "Ljava/lang/String;");
                // NewString creates a Java string as a local reference. SetField copies that
                // reference into the field, and the finally block then deletes the local one, so
                // repeated sets do not pile up entries in the JNI local reference table.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, first_name_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("last_name")]
        public global::System.String last_name
        {
            get
            {
                if (last_name_jfieldId == IntPtr.Zero)
                    last_name_jfieldId = JNIEnv.GetFieldID(class_ref, "last_name", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, last_name_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (last_name_jfieldId == IntPtr.Zero)
                    last_name_jfieldId = JNIEnv.GetFieldID(class_ref, "last_name", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, last_name_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Boolean fields use the JNI type code "Z" and pass the bool directly, so no local
        /// references are made and no cleanup is needed.
        /// </summary>
        [global::Android.Runtime.Register("online")]
        public bool online
        {
            get
            {
                if (online_jfieldId == IntPtr.Zero)
                    online_jfieldId = JNIEnv.GetFieldID(class_ref, "online", "Z");
                return JNIEnv.GetBooleanField(Handle, online_jfieldId);
            }
            set
            {
                if (online_jfieldId == IntPtr.Zero)
                    online_jfieldId = JNIEnv.GetFieldID(class_ref, "online", "Z");
                JNIEnv.SetField(Handle, online_jfieldId, value);
            }
        }

        [global::Android.Runtime.Register("online_mobile")]
        public bool online_mobile
        {
            get
            {
                if (online_mobile_jfieldId == IntPtr.Zero)
                    online_mobile_jfieldId = JNIEnv.GetFieldID(class_ref, "online_mobile", "Z");
                return JNIEnv.GetBooleanField(Handle, online_mobile_jfieldId);
            }
            set
            {
                if (online_mobile_jfieldId == IntPtr.Zero)
                    online_mobile_jfieldId = JNIEnv.GetFieldID(class_ref, "online_mobile", "Z");
                JNIEnv.SetField(Handle, online_mobile_jfieldId, value);
            }
        }

        /// <summary>
        /// Unlike the string-valued photo_* fields below, photo holds a Java VKPhotoSizes object.
        /// It is wrapped with GetObject on read and passed as a peer handle on write.
        /// </summary>
        [global::Android.Runtime.Register("photo")]
        public global::BelmeMex.API.Models.VKPhotoSizes photo
        {
            get
            {
                if (photo_jfieldId == IntPtr.Zero)
                    photo_jfieldId = JNIEnv.GetFieldID(class_ref, "photo", "Lcom/vk/sdk/api/model/VKPhotoSizes;");
                // GetObject returns a managed VKPhotoSizes wrapper for the Java object and takes
                // ownership of the local reference returned by GetObjectField.
                return global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKPhotoSizes>(JNIEnv.GetObjectField(Handle, photo_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_jfieldId == IntPtr.Zero)
                    photo_jfieldId = JNIEnv.GetFieldID(class_ref, "photo", "Lcom/vk/sdk/api/model/VKPhotoSizes;");
                // The local reference made here is only needed during SetField, so the finally
                // block deletes it once the field holds its own reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as first_name: a lazily resolved "Ljava/lang/String;" field ID, GetString
        /// with TransferLocalRef on read, and NewString plus DeleteLocalRef in finally on write.
        /// </summary>
        [global::Android.Runtime.Register("photo_100")]
        public global::System.String photo_100
        {
            get
            {
                if (photo_100_jfieldId == IntPtr.Zero)
                    photo_100_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_100", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_100_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_100_jfieldId == IntPtr.Zero)
                    photo_100_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_100", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_100_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("photo_200")]
        public global::System.String photo_200
        {
            get
            {
                if (photo_200_jfieldId == IntPtr.Zero)
                    photo_200_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_200", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_200_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_200_jfieldId == IntPtr.Zero)
                    photo_200_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_200", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_200_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// None of the Field* name constants above names this field.
        /// </summary>
        [global::Android.Runtime.Register("photo_200_orig")]
        public global::System.String photo_200_orig
        {
            get
            {
                if (photo_200_orig_jfieldId == IntPtr.Zero)
                    photo_200_orig_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_200_orig", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_200_orig_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_200_orig_jfieldId == IntPtr.Zero)
                    photo_200_orig_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_200_orig", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_200_orig_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("photo_400_orig")]
        public global::System.String photo_400_orig
        {
            get
            {
                if (photo_400_orig_jfieldId == IntPtr.Zero)
                    photo_400_orig_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_400_orig", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_400_orig_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_400_orig_jfieldId == IntPtr.Zero)
                    photo_400_orig_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_400_orig", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_400_orig_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("photo_50")]
        public global::System.String photo_50
        {
            get
            {
                if (photo_50_jfieldId == IntPtr.Zero)
                    photo_50_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_50", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_50_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_50_jfieldId == IntPtr.Zero)
                    photo_50_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_50", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_50_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("photo_big")]
        public global::System.String photo_big
        {
            get
            {
                if (photo_big_jfieldId == IntPtr.Zero)
                    photo_big_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_big", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_big_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_big_jfieldId == IntPtr.Zero)
                    photo_big_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_big", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_big_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("photo_max")]
        public global::System.String photo_max
        {
            get
            {
                if (photo_max_jfieldId == IntPtr.Zero)
                    photo_max_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_max", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_max_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_max_jfieldId == IntPtr.Zero)
                    photo_max_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_max", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_max_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("photo_max_orig")]
        public global::System.String photo_max_orig
        {
            get
            {
                if (photo_max_orig_jfieldId == IntPtr.Zero)
                    photo_max_orig_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_max_orig", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_max_orig_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_max_orig_jfieldId == IntPtr.Zero)
                    photo_max_orig_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_max_orig", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_max_orig_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The new modifier hides the base type's class_ref, so code in this class resolves the
        /// user class and not the VKApiOwner class. FindClass returns the stored java_class_handle
        /// once it has been set.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/vk/sdk/api/model/VKApiUser", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base binding code which Java class and managed
        /// type this level of the hierarchy matches. AddSquarePhoto compares GetType() with
        /// ThresholdType to choose virtual or nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(VKApiUser); }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument tells the wrapper whether to take
        /// over the incoming reference or leave it with the caller.
        /// </summary>
        protected VKApiUser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached method ID of the Java no-argument constructor "()V", resolved on the first
        /// exact-type construction.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public VKApiUser() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached by the time this body runs,
            // so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, for example class MyUser : VKApiUser, GetType() returns
            // MyUser and not VKApiUser. The instance is then created from that type with the "()V"
            // signature, so the Java class registered for the subclass is instantiated instead of
            // the plain user class.
            if (GetType() != typeof(VKApiUser))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Exact-type path: the constructor ID is resolved once and reused for all later plain
            // VKApiUser instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Splitting creation into Start and Finish lets SetHandle attach the new handle before
            // the Java constructor runs, so the managed object is already linked to its peer
            // during construction.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        static IntPtr id_ctor_Landroid_os_Parcel_;
        [global::Android.Runtime.Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        public VKApiUser(global::Android.OS.Parcel @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            if (GetType() != typeof(VKApiUser))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Landroid/os/Parcel;)V", new JValue(@in)),
                    JniHandleOwnership.TransferLocalRef);
                // The argument has to be passed again here, because this is the call that runs the
                // Java constructor body with it.
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/os/Parcel;)V", new JValue(@in));
                return;
            }

            if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
                id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/os/Parcel;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_os_Parcel_, new JValue(@in)),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue(@in));
        }

        /// <summary>
        /// Cached ID of the JSONObject constructor. This constructor follows the same sequence and
        /// passes from as a JValue in each creation call.
        /// </summary>
        static IntPtr id_ctor_Lorg_json_JSONObject_;
        [global::Android.Runtime.Register(".ctor", "(Lorg/json/JSONObject;)V", "")]
        public VKApiUser(global::Org.Json.JSONObject from) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            if (GetType() != typeof(VKApiUser))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/json/JSONObject;)V", new JValue(from)),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/json/JSONObject;)V", new JValue(from));
                return;
            }

            if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/json/JSONObject;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_json_JSONObject_, new JValue(from)),
                JniHandleOwnership.TransferLocalRef);
            // The JSONObject reaches Java through the JValue, so the Java constructor does the
            // field decoding; this wrapper does not read from itself.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_json_JSONObject_, new JValue(from));
        }

        /// <summary>
        /// Cached callback delegate and cached Java method ID for addSquarePhoto; both stay unset
        /// until first needed.
        /// </summary>
        static Delegate cb_addSquarePhoto_Ljava_lang_String_I;
        static IntPtr id_addSquarePhoto_Ljava_lang_String_I;

        /// <summary>
        /// Connector named in AddSquarePhoto's Register attribute. It builds the delegate around
        /// n_AddSquarePhoto_Ljava_lang_String_I with JNINativeWrapper on first use and returns the
        /// cached delegate afterwards.
        /// </summary>
        static Delegate GetAddSquarePhoto_Ljava_lang_String_IHandler()
        {
            if (cb_addSquarePhoto_Ljava_lang_String_I == null)
                cb_addSquarePhoto_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_AddSquarePhoto_Ljava_lang_String_I));
            return cb_addSquarePhoto_Ljava_lang_String_I;
        }

        /// <summary>
        /// Runs when Java calls addSquarePhoto on an object whose managed type overrides it. It
        /// finds the managed wrapper for native__this, converts photoUrl without taking ownership
        /// because the caller owns that reference, calls the virtual method, and returns a new Java
        /// string reference to the Java caller.
        /// </summary>
        static IntPtr n_AddSquarePhoto_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_photoUrl, int size)
        {
            VKApiUser __this = global::Java.Lang.Object.GetObject<VKApiUser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String photoUrl = JNIEnv.GetString(native_photoUrl, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AddSquarePhoto(photoUrl, size));
        }

        /// <summary>
        /// The third Register argument names the connector above, which is how a managed override
        /// gets hooked into the Java method.
        /// </summary>
        [global::Android.Runtime.Register("addSquarePhoto", "(Ljava/lang/String;I)Ljava/lang/String;", "GetAddSquarePhoto_Ljava_lang_String_IHandler")]
        protected virtual unsafe global::System.String AddSquarePhoto(global::System.String photoUrl, int size)
        {
            // The method ID is resolved once for the exact-type path; the subclass path below
            // looks up its own ID.
            if (id_addSquarePhoto_Ljava_lang_String_I == IntPtr.Zero)
                id_addSquarePhoto_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "addSquarePhoto", "(Ljava/lang/String;I)Ljava/lang/String;");
            IntPtr native_photoUrl = JNIEnv.NewString(photoUrl);
            try
            {
                // The two JNI arguments live on the stack only for this call: slot 0 holds the
                // string handle and slot 1 the int. For example, AddSquarePhoto(url, 100) passes
                // the handle for url and 100.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_photoUrl);
                __args[1] = new JValue(size);
                global::System.String __ret;
                // When the object is exactly VKApiUser, a normal virtual call runs the Java
                // method. For a subclass, a virtual Java call could dispatch back into the managed
                // override and, if that calls base, loop forever. So CallNonvirtualObjectMethod
                // targets the method as defined on ThresholdClass, and its ID is looked up on
                // every call of this path.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_addSquarePhoto_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addSquarePhoto", "(Ljava/lang/String;I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                // The Java result's local reference has already been released by GetString with
                // TransferLocalRef, so only the managed string is returned.
                return __ret;
            }
            finally
            {
                // Deletes the argument string's local reference after the call, including when the
                // Java method throws.
                JNIEnv.DeleteLocalRef(native_photoUrl);
            }
        }
    }
}
