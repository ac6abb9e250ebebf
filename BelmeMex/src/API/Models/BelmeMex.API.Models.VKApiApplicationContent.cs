/*
 * Exposes a Java application-content attachment object to C# through JNI. Each property and method
 * looks up its Java field or method ID once, caches it in a static field, and then reads, writes
 * or calls through the object's Handle. Constructors build the Java peer either from the wrapped
 * Java class or, for a managed subclass, from that subclass's own Java type. The n_ methods and
 * their Get...Handler methods form the reverse path: Java calls in, they find the managed wrapper
 * for the Java object and run the C# member, and each overridable call chooses a virtual or
 * nonvirtual JNI call depending on the runtime type.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace BelmeMex.API.Models
{
    /// <summary>
    /// VKApiApplicationContent.
    /// </summary>
    [Register("com/vk/sdk/api/model/VKApiApplicationContent", DoNotGenerateAcw = true)]
    public class VKApiApplicationContent : VKAttachments.VKApiAttachment, IParcelable, IJavaObject, IDisposable
    {
        /// <summary>
        /// Cached JNI field IDs, one per Java field, all starting at IntPtr.Zero. Each accessor
        /// fills its ID on first use and reuses it afterwards, so the lookup by name and signature
        /// happens only once per field for the whole process.
        /// </summary>
        private static IntPtr CREATOR_jfieldId;
        private static IntPtr id_jfieldId;
        private static IntPtr name_jfieldId;
        private static IntPtr photo_jfieldId;
        private static IntPtr photo_130_jfieldId;
        private static IntPtr photo_604_jfieldId;
        /// <summary>
        /// Holds the Java class reference once JNIEnv.FindClass has resolved it through class_ref,
        /// so later lookups pass the cached handle instead of searching for the class by name
        /// again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached constructor and method IDs, filled lazily the same way as the field IDs and used
        /// only on the path where the runtime type is exactly this class.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_ctor_Landroid_os_Parcel_;
        private static IntPtr id_ctor_Lorg_json_JSONObject_;
        /// <summary>
        /// Each delegate is created once by its Get...Handler method and kept in a static field, so
        /// the same delegate object is handed to Java on every request and stays reachable for as
        /// long as the type is loaded.
        /// </summary>
        private static Delegate cb_getType;
        private static IntPtr id_getType;
        private static Delegate cb_describeContents;
        private static IntPtr id_describeContents;
        private static Delegate cb_getId;
        private static IntPtr id_getId;
        private static Delegate cb_toAttachmentString;
        private static IntPtr id_toAttachmentString;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
        private static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Wraps the Java class's static CREATOR field, which is the factory Android uses to
        /// rebuild instances from a Parcel. No object Handle is involved, only class_ref.
        /// </summary>
        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // TransferLocalRef passes ownership of the local reference from
                // GetStaticObjectField to the returned wrapper, so no explicit DeleteLocalRef is
                // needed here.
                return Java.Lang.Object.GetObject<IParcelableCreator>(JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // A local reference is created for the value and released in finally, so it is
                // freed even when SetStaticField throws and repeated sets do not fill the JNI
                // local reference table.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, CREATOR_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Reads and writes the Java int field "id" directly on the instance behind Handle, without
        /// going through any Java method.
        /// </summary>
        [Register("id")]
        public int id
        {
            get
            {
                if (id_jfieldId == IntPtr.Zero)
                    id_jfieldId = JNIEnv.GetFieldID(class_ref, "id", "I");
                return JNIEnv.GetIntField(Handle, id_jfieldId);
            }
            set
            {
                if (id_jfieldId == IntPtr.Zero)
                    id_jfieldId = JNIEnv.GetFieldID(class_ref, "id", "I");
                JNIEnv.SetField(Handle, id_jfieldId, value);
            }
        }

        [Register("name")]
        public string name
        {
            get
            {
                if (name_jfieldId == IntPtr.Zero)
                    name_jfieldId = JNIEnv.GetFieldID(class_ref, "name", "Ljava/lang/String;");
                // A null Java string comes back as a null C# string, and TransferLocalRef lets
                // GetString release the local reference it was given.
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, name_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (name_jfieldId == IntPtr.Zero)
                    name_jfieldId = JNIEnv.GetFieldID(class_ref, "name", "Ljava/lang/String;");
                // NewString creates a fresh Java string as a local reference. It is deleted in
                // finally once SetField has stored it, because the Java field then holds its own
                // reference to the string.
                IntPtr handle = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, name_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Exposes the Java "photo" field as a VKPhotoSizes wrapper. Reading it wraps whatever
        /// object the Java field currently holds.
        /// </summary>
        [Register("photo")]
        public VKPhotoSizes photo
        {
            get
            {
                if (photo_jfieldId == IntPtr.Zero)
                    photo_jfieldId = JNIEnv.GetFieldID(class_ref, "photo", "Lcom/vk/sdk/api/model/VKPhotoSizes;");
                return Java.Lang.Object.GetObject<VKPhotoSizes>(JNIEnv.GetObjectField(Handle, photo_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_jfieldId == IntPtr.Zero)
                    photo_jfieldId = JNIEnv.GetFieldID(class_ref, "photo", "Lcom/vk/sdk/api/model/VKPhotoSizes;");
                // Same local-reference discipline as the string setters: convert, store, then
                // always delete the temporary handle.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Raw Java string field "photo_130", read and written like name.
        /// </summary>
        [Register("photo_130")]
        public string photo_130
        {
            get
            {
                if (photo_130_jfieldId == IntPtr.Zero)
                    photo_130_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_130", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_130_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_130_jfieldId == IntPtr.Zero)
                    photo_130_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_130", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_130_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Raw Java string field "photo_604", read and written like name and photo_130.
        /// </summary>
        [Register("photo_604")]
        public string photo_604
        {
            get
            {
                if (photo_604_jfieldId == IntPtr.Zero)
                    photo_604_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_604", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, photo_604_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (photo_604_jfieldId == IntPtr.Zero)
                    photo_604_jfieldId = JNIEnv.GetFieldID(class_ref, "photo_604", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, photo_604_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        internal static IntPtr class_ref
        {
            // The ref parameter lets FindClass store the resolved class handle in
            // java_class_handle on first use and return it on later calls.
            get { return JNIEnv.FindClass("com/vk/sdk/api/model/VKApiApplicationContent", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the overridable members below which Java class and
        /// which C# type count as "this class" when choosing between virtual and nonvirtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(VKApiApplicationContent); }
        }

        /// <summary>
        /// Used when a Java object already exists and only a managed wrapper is needed. The
        /// transfer value decides whether the wrapper takes over the given reference.
        /// </summary>
        protected VKApiApplicationContent(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public VKApiApplicationContent()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java object, for example when Java itself
            // is creating this instance, no second Java object may be created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object must be an instance of the subclass's own
            // Java type so Java calls can reach its overrides. That type is found from GetType()
            // and the constructor signature rather than from the cached id_ctor.
            if (GetType() != typeof(VKApiApplicationContent))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // Exactly this class: construct the wrapped Java class directly through the cached
            // "<init>" method ID.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe VKApiApplicationContent(Parcel @in)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The single Parcel argument is packed into a stack-allocated JValue array, which
            // lives only for this constructor call and is passed to both StartCreateInstance and
            // FinishCreateInstance.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(@in);
            if (GetType() != typeof(VKApiApplicationContent))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/os/Parcel;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/os/Parcel;)V", args);
                return;
            }

            if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
                id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/os/Parcel;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_os_Parcel_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_os_Parcel_, args);
        }

        /// <summary>
        /// Builds the Java object from a JSONObject by passing it as the single constructor
        /// argument. The choice between subclass and direct construction follows the same rules as
        /// the other constructors.
        /// </summary>
        [Register(".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe VKApiApplicationContent(Org.Json.JSONObject source)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(source);
            if (GetType() != typeof(VKApiApplicationContent))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lorg/json/JSONObject;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/json/JSONObject;)V", args);
                return;
            }

            if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/json/JSONObject;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_json_JSONObject_, args);
        }

        /// <summary>
        /// Called when Java needs the native callback for getType. Returns the cached delegate that
        /// routes into n_GetType.
        /// </summary>
        private static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetType));
            return cb_getType;
        }

        /// <summary>
        /// Java-to-C# entry point: finds the existing managed wrapper for the Java object without
        /// taking ownership of the reference, reads the C# Type property and returns it to Java as
        /// a new Java string.
        /// </summary>
        private static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<VKApiApplicationContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Type);
        }

        public override string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get
            {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Ljava/lang/String;");
                // When the runtime type is exactly this class, a normal virtual JNI call is made.
                // For a subclass, the nonvirtual call on ThresholdClass runs the Java base
                // implementation. A virtual call there would reach the subclass's Java override,
                // which calls back into C#, and a C# override calling base would loop forever.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getType), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getType", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Reverse path for describeContents: Java calls this, and it forwards to the managed
        /// DescribeContents, so a C# override is honoured.
        /// </summary>
        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<VKApiApplicationContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public override int DescribeContents()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
            // Same dispatch rule as Type: virtual for this exact class, nonvirtual on the Java
            // base class for subclasses.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_describeContents);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "describeContents", "()I"));
        }

        private static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetId));
            return cb_getId;
        }

        /// <summary>
        /// Reverse path for getId, forwarding the Java call to the managed GetId.
        /// </summary>
        private static int n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<VKApiApplicationContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetId();
        }

        [Register("getId", "()I", "GetGetIdHandler")]
        public override int GetId()
        {
            if (id_getId == IntPtr.Zero)
                id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()I");
            // Virtual call for this exact class, nonvirtual for subclasses, so a subclass's
            // base.GetId() reaches Java's implementation rather than recursing.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_getId);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getId", "()I"));
        }

        private static Delegate GetToAttachmentStringHandler()
        {
            if (cb_toAttachmentString == null)
                cb_toAttachmentString = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToAttachmentString));
            return cb_toAttachmentString;
        }

        /// <summary>
        /// Converts the managed ICharSequence result into a JNI local handle, which is what the
        /// Java caller expects as its return value.
        /// </summary>
        private static IntPtr n_ToAttachmentString(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<VKApiApplicationContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return CharSequence.ToLocalJniHandle(self.ToAttachmentStringFormatted());
        }

        /// <summary>
        /// The Java method is toAttachmentString, but here it appears as
        /// ToAttachmentStringFormatted returning ICharSequence. The string-returning
        /// ToAttachmentString below is built on top of it.
        /// </summary>
        [Register("toAttachmentString", "()Ljava/lang/CharSequence;", "GetToAttachmentStringHandler")]
        public override Java.Lang.ICharSequence ToAttachmentStringFormatted()
        {
            if (id_toAttachmentString == IntPtr.Zero)
                id_toAttachmentString = JNIEnv.GetMethodID(class_ref, "toAttachmentString", "()Ljava/lang/CharSequence;");
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(JNIEnv.CallObjectMethod(Handle, id_toAttachmentString), JniHandleOwnership.TransferLocalRef);
            return Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(
                JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toAttachmentString", "()Ljava/lang/CharSequence;")),
                JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Gives callers a plain string. It returns null when the Java method returned null, and
        /// otherwise the char sequence's ToString(); for example, a sequence holding "abc" yields
        /// "abc".
        /// </summary>
        public string ToAttachmentString()
        {
            Java.Lang.ICharSequence formatted = ToAttachmentStringFormatted();
            return formatted == null ? null : formatted.ToString();
        }

        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Reverse path for writeToParcel: wraps the Parcel without taking ownership of its
        /// reference and converts the raw int flags to ParcelableWriteFlags before calling the
        /// managed WriteToParcel.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var self = Java.Lang.Object.GetObject<VKApiApplicationContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dest = Java.Lang.Object.GetObject<Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            var flags = (ParcelableWriteFlags)native_flags;
            self.WriteToParcel(dest, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public override unsafe void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            // Two JValue slots carry the Parcel and the flags. The enum is cast to its int value
            // because the Java signature takes a primitive int.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(dest);
            args[1] = new JValue((int)flags);
            // Virtual call when the runtime type is exactly this class. For subclasses, the
            // nonvirtual call targets the Java base writeToParcel so the Java base serialisation
            // runs instead of looping back into a C# override.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_writeToParcel_Landroid_os_Parcel_I, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), args);
        }
    }
}
