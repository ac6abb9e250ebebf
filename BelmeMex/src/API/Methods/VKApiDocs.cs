/*
 * Exposes the Java VKApiDocs class to C# by wrapping a Java object handle and forwarding each
 * member to the matching Java method. Each forwarding member looks up and caches a JNI method ID,
 * calls Java on Handle, and wraps the returned Java object as a managed VKRequest or string. The
 * reverse path, where Java calls into a managed subclass's override, goes through the static n_
 * callbacks. Each callback's delegate is built lazily by the Get...Handler method named in the
 * member's Register attribute. The class reference, method IDs and delegates are static, filled on
 * first use and shared by every instance. A Java peer must exist, from either constructor, before
 * any member is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BelmeMex.API.Methods
{
    /// <summary>
    /// Register ties this managed type to the Java class by its JNI name, and DoNotGenerateAcw
    /// stops a Java callable wrapper from being emitted for this type itself, because the Java
    /// class already exists in the SDK.
    /// </summary>
    [Register("com/vk/sdk/api/methods/VKApiDocs", DoNotGenerateAcw = true)]
    public class VKApiDocs : VKApiBase
    {
        /// <summary>
        /// Cached JNI class reference, zero until class_ref is first read; FindClass fills it
        /// through the ref argument so later reads skip the lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and the plain constructor resolve the Java class through this
        /// property, so the lookup happens on first use rather than at type load.
        /// </summary>
        internal static unsafe IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/vk/sdk/api/methods/VKApiDocs", ref java_class_handle); }
        }

        /// <summary>
        /// Compared with GetType() in every forwarding member: when the runtime type is exactly
        /// VKApiDocs the call dispatches virtually, otherwise a managed subclass is involved and
        /// the call goes non-virtually to this Java class.
        /// </summary>
        protected override unsafe IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(VKApiDocs); }
        }

        /// <summary>
        /// Used when an existing Java object is surfaced to managed code; no Java object is
        /// created, and transfer decides whether this wrapper takes over the JNI reference it is
        /// given.
        /// </summary>
        protected VKApiDocs(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the no-argument Java constructor, looked up once on the first plain
        /// construction and then shared.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Starts with no handle (IntPtr.Zero, DoNotTransfer) and then creates and binds the Java
        /// object itself.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe VKApiDocs() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and its managed peer is being
            // activated from the Java side, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object must be of the subclass's own Java type, so
            // it is created from GetType() rather than class_ref, and the local reference from
            // StartCreateInstance is handed over to SetHandle.
            if (GetType() != typeof(VKApiDocs))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // The return keeps the subclass path from falling through and building a second,
                // plain VKApiDocs Java object.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Only an exact VKApiDocs instance reaches this path; the constructor ID is fetched on
            // the first such construction and reused afterwards.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Creation is split in two so Handle is bound before the Java constructor runs, which
            // lets any callback made during construction find this managed peer.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Delegate and method ID for getMethodsGroup; both stay empty until first needed and are
        /// then reused by every instance.
        /// </summary>
        static Delegate cb_getMethodsGroup;
        static IntPtr id_getMethodsGroup;
        /// <summary>
        /// Named in the Register attribute on MethodsGroup so the runtime can fetch it when a
        /// managed subclass overrides the property; JNINativeWrapper wraps n_GetMethodsGroup once
        /// so managed exceptions are marshalled back across JNI.
        /// </summary>
        static Delegate GetGetMethodsGroupHandler()
        {
            if (cb_getMethodsGroup == null)
                cb_getMethodsGroup = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMethodsGroup));
            return cb_getMethodsGroup;
        }

        /// <summary>
        /// Java-to-managed entry point: the peer for native__this is looked up without taking
        /// ownership, the possibly overridden managed property is read, and a new Java string local
        /// reference is returned.
        /// </summary>
        static IntPtr n_GetMethodsGroup(IntPtr jnienv, IntPtr native__this)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.MethodsGroup);
        }

        /// <summary>
        /// Overrides the base class's value by asking the Java object; the returned local reference
        /// is turned into a managed string and released because of TransferLocalRef.
        /// </summary>
        protected override unsafe string MethodsGroup
        {
            [Register("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
            get
            {
                if (id_getMethodsGroup == IntPtr.Zero)
                    id_getMethodsGroup = JNIEnv.GetMethodID(class_ref, "getMethodsGroup", "()Ljava/lang/String;");
                // Example: a subclass MyDocs overriding this getter and calling base has GetType()
                // equal to MyDocs, so the call goes non-virtually to Java VKApiDocs instead of
                // re-entering the override; in that branch the method ID is looked up on
                // ThresholdClass every time, not cached.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate and method ID for the no-argument getUploadServer, filled lazily like the
        /// others.
        /// </summary>
        static Delegate cb_getUploadServer;
        static IntPtr id_getUploadServer;
        static Delegate GetGetUploadServerHandler()
        {
            if (cb_getUploadServer == null)
                cb_getUploadServer = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUploadServer));
            return cb_getUploadServer;
        }

        /// <summary>
        /// The returned request is converted with ToLocalJniHandle, which gives Java a fresh local
        /// reference to its object, or zero when the managed result is null.
        /// </summary>
        static IntPtr n_GetUploadServer(IntPtr jnienv, IntPtr native__this)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUploadServer());
        }

        /// <summary>
        /// GetObject with TransferLocalRef takes over the local reference returned by Java, so the
        /// result is a managed VKRequest wrapper whose JNI reference is not leaked.
        /// </summary>
        [Register("getUploadServer", "()Lcom/vk/sdk/api/VKRequest;", "GetGetUploadServerHandler")]
        public virtual unsafe VKRequest GetUploadServer()
        {
            if (id_getUploadServer == IntPtr.Zero)
                id_getUploadServer = JNIEnv.GetMethodID(class_ref, "getUploadServer", "()Lcom/vk/sdk/api/VKRequest;");
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_getUploadServer), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUploadServer", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The _J suffix follows the JNI signature, where J is the Java long that carries groupId;
        /// it keeps this overload's cache apart from the one without a group.
        /// </summary>
        static Delegate cb_getUploadServer_J;
        static IntPtr id_getUploadServer_J;
        static Delegate GetGetUploadServer_JHandler()
        {
            if (cb_getUploadServer_J == null)
                cb_getUploadServer_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_GetUploadServer_J));
            return cb_getUploadServer_J;
        }

        /// <summary>
        /// groupId arrives as a raw 64-bit value and is passed unchanged to the managed overload,
        /// which may be overridden.
        /// </summary>
        static IntPtr n_GetUploadServer_J(IntPtr jnienv, IntPtr native__this, long groupId)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUploadServer(groupId));
        }

        [Register("getUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;", "GetGetUploadServer_JHandler")]
        public virtual unsafe VKRequest GetUploadServer(long groupId)
        {
            if (id_getUploadServer_J == IntPtr.Zero)
                id_getUploadServer_J = JNIEnv.GetMethodID(class_ref, "getUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;");
            // Arguments go into a stack-allocated JValue array in the order of the Java signature;
            // it only has to live for this synchronous call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(groupId);
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_getUploadServer_J, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate and method ID for the no-argument getUploadWallServer.
        /// </summary>
        static Delegate cb_getUploadWallServer;
        static IntPtr id_getUploadWallServer;
        static Delegate GetGetUploadWallServerHandler()
        {
            if (cb_getUploadWallServer == null)
                cb_getUploadWallServer = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUploadWallServer));
            return cb_getUploadWallServer;
        }

        static IntPtr n_GetUploadWallServer(IntPtr jnienv, IntPtr native__this)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUploadWallServer());
        }

        /// <summary>
        /// Same lookup, dispatch and ownership rules as GetUploadServer, but targets
        /// getUploadWallServer.
        /// </summary>
        [Register("getUploadWallServer", "()Lcom/vk/sdk/api/VKRequest;", "GetGetUploadWallServerHandler")]
        public virtual unsafe VKRequest GetUploadWallServer()
        {
            if (id_getUploadWallServer == IntPtr.Zero)
                id_getUploadWallServer = JNIEnv.GetMethodID(class_ref, "getUploadWallServer", "()Lcom/vk/sdk/api/VKRequest;");
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_getUploadWallServer), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUploadWallServer", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cache for the getUploadWallServer overload that takes a group ID.
        /// </summary>
        static Delegate cb_getUploadWallServer_J;
        static IntPtr id_getUploadWallServer_J;
        static Delegate GetGetUploadWallServer_JHandler()
        {
            if (cb_getUploadWallServer_J == null)
                cb_getUploadWallServer_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_GetUploadWallServer_J));
            return cb_getUploadWallServer_J;
        }

        static IntPtr n_GetUploadWallServer_J(IntPtr jnienv, IntPtr native__this, long groupId)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUploadWallServer(groupId));
        }

        /// <summary>
        /// groupId is sent as one JValue; the Java signature returns a VKRequest, which is wrapped
        /// the same way as in the other members.
        /// </summary>
        [Register("getUploadWallServer", "(J)Lcom/vk/sdk/api/VKRequest;", "GetGetUploadWallServer_JHandler")]
        public virtual unsafe VKRequest GetUploadWallServer(long groupId)
        {
            if (id_getUploadWallServer_J == IntPtr.Zero)
                id_getUploadWallServer_J = JNIEnv.GetMethodID(class_ref, "getUploadWallServer", "(J)Lcom/vk/sdk/api/VKRequest;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(groupId);
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_getUploadWallServer_J, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUploadWallServer", "(J)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The field names carry the mangled Java parameter type, so each overload keeps its own
        /// delegate and method ID.
        /// </summary>
        static Delegate cb_save_Lcom_vk_sdk_api_VKParameters_;
        static IntPtr id_save_Lcom_vk_sdk_api_VKParameters_;
        static Delegate GetSave_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            if (cb_save_Lcom_vk_sdk_api_VKParameters_ == null)
                cb_save_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Save_Lcom_vk_sdk_api_VKParameters_));
            return cb_save_Lcom_vk_sdk_api_VKParameters_;
        }

        /// <summary>
        /// Both the peer and params are looked up with DoNotTransfer because the references stay
        /// owned by the Java caller for the length of the callback.
        /// </summary>
        static IntPtr n_Save_Lcom_vk_sdk_api_VKParameters_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VKParameters @params = global::Java.Lang.Object.GetObject<VKParameters>(native__params, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Save(@params));
        }

        /// <summary>
        /// params is passed to Java as a JValue wrapping its handle in the single argument slot.
        /// </summary>
        [Register("save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSave_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual unsafe VKRequest Save(VKParameters @params)
        {
            if (id_save_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
                id_save_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID(class_ref, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(@params);
            // Both dispatch branches assign __ret, so there is a single return point.
            global::BelmeMex.API.VKRequest __ret;
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_save_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Delegate and method ID for uploadDocRequest taking only a Java file.
        /// </summary>
        static Delegate cb_uploadDocRequest_Ljava_io_File_;
        static IntPtr id_uploadDocRequest_Ljava_io_File_;
        static Delegate GetUploadDocRequest_Ljava_io_File_Handler()
        {
            if (cb_uploadDocRequest_Ljava_io_File_ == null)
                cb_uploadDocRequest_Ljava_io_File_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_UploadDocRequest_Ljava_io_File_));
            return cb_uploadDocRequest_Ljava_io_File_;
        }

        static IntPtr n_UploadDocRequest_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_doc)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File doc = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_doc, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UploadDocRequest(doc));
        }

        /// <summary>
        /// Takes a Java.IO.File, not a path string; the file object's handle is the only argument
        /// sent to Java.
        /// </summary>
        [Register("uploadDocRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;", "GetUploadDocRequest_Ljava_io_File_Handler")]
        public virtual unsafe VKRequest UploadDocRequest(global::Java.IO.File doc)
        {
            if (id_uploadDocRequest_Ljava_io_File_ == IntPtr.Zero)
                id_uploadDocRequest_Ljava_io_File_ = JNIEnv.GetMethodID(class_ref, "uploadDocRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(doc);
            global::BelmeMex.API.VKRequest __ret;
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_uploadDocRequest_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uploadDocRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Cache for the uploadDocRequest overload that adds a group ID.
        /// </summary>
        static Delegate cb_uploadDocRequest_Ljava_io_File_J;
        static IntPtr id_uploadDocRequest_Ljava_io_File_J;
        static Delegate GetUploadDocRequest_Ljava_io_File_JHandler()
        {
            if (cb_uploadDocRequest_Ljava_io_File_J == null)
                cb_uploadDocRequest_Ljava_io_File_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, IntPtr>(n_UploadDocRequest_Ljava_io_File_J));
            return cb_uploadDocRequest_Ljava_io_File_J;
        }

        static IntPtr n_UploadDocRequest_Ljava_io_File_J(IntPtr jnienv, IntPtr native__this, IntPtr native_doc, long groupId)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File doc = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_doc, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UploadDocRequest(doc, groupId));
        }

        [Register("uploadDocRequest", "(Ljava/io/File;J)Lcom/vk/sdk/api/VKRequest;", "GetUploadDocRequest_Ljava_io_File_JHandler")]
        public virtual unsafe VKRequest UploadDocRequest(global::Java.IO.File doc, long groupId)
        {
            if (id_uploadDocRequest_Ljava_io_File_J == IntPtr.Zero)
                id_uploadDocRequest_Ljava_io_File_J = JNIEnv.GetMethodID(class_ref, "uploadDocRequest", "(Ljava/io/File;J)Lcom/vk/sdk/api/VKRequest;");
            // Two slots, the file first and groupId second, matching the (Ljava/io/File;J)
            // signature; swapping them would mismatch the JNI call.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(doc);
            __args[1] = new JValue(groupId);
            VKRequest __ret;
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_uploadDocRequest_Ljava_io_File_J, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uploadDocRequest", "(Ljava/io/File;J)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Delegate and method ID for uploadWallDocRequest taking only a Java file.
        /// </summary>
        static Delegate cb_uploadWallDocRequest_Ljava_io_File_;
        static IntPtr id_uploadWallDocRequest_Ljava_io_File_;
        static Delegate GetUploadWallDocRequest_Ljava_io_File_Handler()
        {
            if (cb_uploadWallDocRequest_Ljava_io_File_ == null)
                cb_uploadWallDocRequest_Ljava_io_File_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_UploadWallDocRequest_Ljava_io_File_));
            return cb_uploadWallDocRequest_Ljava_io_File_;
        }

        static IntPtr n_UploadWallDocRequest_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_doc)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File doc = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_doc, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UploadWallDocRequest(doc));
        }

        /// <summary>
        /// Same shape as UploadDocRequest(File) but calls uploadWallDocRequest; the result is a
        /// managed wrapper around the Java request.
        /// </summary>
        [Register("uploadWallDocRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;", "GetUploadWallDocRequest_Ljava_io_File_Handler")]
        public virtual unsafe VKRequest UploadWallDocRequest(global::Java.IO.File doc)
        {
            if (id_uploadWallDocRequest_Ljava_io_File_ == IntPtr.Zero)
                id_uploadWallDocRequest_Ljava_io_File_ = JNIEnv.GetMethodID(class_ref, "uploadWallDocRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(doc);
            global::BelmeMex.API.VKRequest __ret;
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_uploadWallDocRequest_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uploadWallDocRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Cache for the uploadWallDocRequest overload that adds a group ID.
        /// </summary>
        static Delegate cb_uploadWallDocRequest_Ljava_io_File_J;
        static IntPtr id_uploadWallDocRequest_Ljava_io_File_J;
        static Delegate GetUploadWallDocRequest_Ljava_io_File_JHandler()
        {
            if (cb_uploadWallDocRequest_Ljava_io_File_J == null)
                cb_uploadWallDocRequest_Ljava_io_File_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, IntPtr>(n_UploadWallDocRequest_Ljava_io_File_J));
            return cb_uploadWallDocRequest_Ljava_io_File_J;
        }

        static IntPtr n_UploadWallDocRequest_Ljava_io_File_J(IntPtr jnienv, IntPtr native__this, IntPtr native_doc, long groupId)
        {
            VKApiDocs __this = global::Java.Lang.Object.GetObject<VKApiDocs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File doc = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_doc, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UploadWallDocRequest(doc, groupId));
        }

        /// <summary>
        /// Packs the file and groupId like UploadDocRequest(File, long) and follows the same
        /// virtual or non-virtual dispatch.
        /// </summary>
        [Register("uploadWallDocRequest", "(Ljava/io/File;J)Lcom/vk/sdk/api/VKRequest;", "GetUploadWallDocRequest_Ljava_io_File_JHandler")]
        public virtual unsafe VKRequest UploadWallDocRequest(global::Java.IO.File doc, long groupId)
        {
            if (id_uploadWallDocRequest_Ljava_io_File_J == IntPtr.Zero)
                id_uploadWallDocRequest_Ljava_io_File_J = JNIEnv.GetMethodID(class_ref, "uploadWallDocRequest", "(Ljava/io/File;J)Lcom/vk/sdk/api/VKRequest;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(doc);
            __args[1] = new JValue(groupId);
            VKRequest __ret;
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_uploadWallDocRequest_Ljava_io_File_J, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "uploadWallDocRequest", "(Ljava/io/File;J)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
            // As in every forwarding member, the caller gets the managed VKRequest wrapper, which
            // now owns the Java reference.
            return __ret;
        }
    }
}
