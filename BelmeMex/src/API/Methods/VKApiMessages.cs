/*
 * Binds a Java class to .NET through JNI, so C# code can create it and ask it for request objects,
 * and Java can call back into C# overrides of those same members. Each Java method pairs a lazily
 * cached JNI method ID with a lazily built callback delegate. The public members call into Java,
 * and the static n_ methods take calls from Java back into the virtual C# members. Results come
 * back as wrapped VKRequest objects that take over the returned local reference.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Methods
{
    /// <summary>
    /// DoNotGenerateAcw marks that the Java class already exists, so no Java wrapper class is
    /// produced for this binding type itself.
    /// </summary>
    [Register("com/vk/sdk/api/methods/VKApiMessages", DoNotGenerateAcw = true)]
    public class VKApiMessages : VKApiBase
    {
        /// <summary>
        /// Stays zero until class_ref first runs FindClass, which then stores the class handle here
        /// for reuse.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        /// <summary>
        /// Each cb_ field caches a Java-to-managed callback delegate, and each id_ field caches a
        /// JNI method ID; all start empty and are filled on first use.
        /// </summary>
        private static Delegate cb_getMethodsGroup;
        private static IntPtr id_getMethodsGroup;
        private static Delegate cb_get;
        private static IntPtr id_get;
        private static Delegate cb_get_Lcom_vk_sdk_api_VKParameters_;
        private static IntPtr id_get_Lcom_vk_sdk_api_VKParameters_;
        private static Delegate cb_getDialogs;
        private static IntPtr id_getDialogs;
        private static Delegate cb_getDialogs_Lcom_vk_sdk_api_VKParameters_;
        private static IntPtr id_getDialogs_Lcom_vk_sdk_api_VKParameters_;

        internal static IntPtr class_ref
        {
            // Passing the field by ref lets FindClass skip the lookup once java_class_handle is
            // set.
            get { return JNIEnv.FindClass("com/vk/sdk/api/methods/VKApiMessages", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the Java class and managed type where this binding
        /// stops; the members below compare GetType() against ThresholdType to pick a virtual or
        /// non-virtual call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(VKApiMessages); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected VKApiMessages(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public VKApiMessages()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
            // object is already attached and no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs its Java object created from its own runtime type, so that
            // Java calls reach its overrides instead of this class.
            if (GetType() != typeof(VKApiMessages))
            {
                // StartCreateInstance allocates the object, and SetHandle attaches it before
                // FinishCreateInstance runs the constructor on Handle, so this order must hold.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // The constructor's method ID is looked up once and reused by later instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// Java finds this method through the third argument of the Register attribute on
        /// MethodsGroup; the delegate is built once and kept in a static field.
        /// </summary>
        private static Delegate GetGetMethodsGroupHandler()
        {
            if (cb_getMethodsGroup == null)
                cb_getMethodsGroup = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMethodsGroup));
            return cb_getMethodsGroup;
        }

        private static IntPtr n_GetMethodsGroup(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves ownership of native__this with the Java caller for the duration
            // of the call.
            VKApiMessages __this = Java.Lang.Object.GetObject<VKApiMessages>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is copied into a new Java string, whose reference is returned to
            // Java.
            return JNIEnv.NewString(__this.MethodsGroup);
        }

        protected override string MethodsGroup
        {
            [Register("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
            get
            {
                if (id_getMethodsGroup == IntPtr.Zero)
                    id_getMethodsGroup = JNIEnv.GetMethodID(class_ref, "getMethodsGroup", "()Ljava/lang/String;");

                // An exact VKApiMessages calls virtually. A subclass calls the Java implementation
                // non-virtually, because a virtual call would go back through n_GetMethodsGroup
                // into its own override and loop.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);

                // On this path the method ID is looked up again on every call instead of coming
                // from the cached field.
                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetHandler()
        {
            if (cb_get == null)
                cb_get = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Get));
            return cb_get;
        }

        /// <summary>
        /// Takes the Java-side call to get(), runs the virtual C# Get and hands Java a local
        /// reference to the resulting request.
        /// </summary>
        private static IntPtr n_Get(IntPtr jnienv, IntPtr native__this)
        {
            VKApiMessages __this = Java.Lang.Object.GetObject<VKApiMessages>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Get());
        }

        [Register("get", "()Lcom/vk/sdk/api/VKRequest;", "GetGetHandler")]
        public virtual VKRequest Get()
        {
            if (id_get == IntPtr.Zero)
                id_get = JNIEnv.GetMethodID(class_ref, "get", "()Lcom/vk/sdk/api/VKRequest;");

            // Uses the same exact-type test as MethodsGroup, for the same reason.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_get), JniHandleOwnership.TransferLocalRef);

            return Java.Lang.Object.GetObject<VKRequest>(
                JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "get", "()Lcom/vk/sdk/api/VKRequest;")),
                JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGet_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            if (cb_get_Lcom_vk_sdk_api_VKParameters_ == null)
                cb_get_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Get_Lcom_vk_sdk_api_VKParameters_));
            return cb_get_Lcom_vk_sdk_api_VKParameters_;
        }

        /// <summary>
        /// Both handles arrive from Java and are wrapped with DoNotTransfer, because the Java
        /// caller keeps ownership of them.
        /// </summary>
        private static IntPtr n_Get_Lcom_vk_sdk_api_VKParameters_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            VKApiMessages __this = Java.Lang.Object.GetObject<VKApiMessages>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VKParameters parameters = Java.Lang.Object.GetObject<VKParameters>(native__params, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Get(parameters));
        }

        [Register("get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGet_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual unsafe VKRequest Get(VKParameters @params)
        {
            if (id_get_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
                id_get_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID(class_ref, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

            // One stack slot holds the single argument; it only needs to live for this synchronous
            // JNI call.
            JValue* args = stackalloc JValue[1];
            // The JValue carries the JNI handle of @params to the Java method.
            args[0] = new JValue(@params);

            VKRequest result;
            if (GetType() == ThresholdType)
            {
                result = Java.Lang.Object.GetObject<VKRequest>(
                    JNIEnv.CallObjectMethod(Handle, id_get_Lcom_vk_sdk_api_VKParameters_, args),
                    JniHandleOwnership.TransferLocalRef);
            }
            else
            {
                // The non-virtual path passes the same args array as the virtual one, so both
                // branches send identical arguments.
                result = Java.Lang.Object.GetObject<VKRequest>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), args),
                    JniHandleOwnership.TransferLocalRef);
            }
            return result;
        }

        /// <summary>
        /// Built once and reached from Java through the handler name given in GetDialogs' Register
        /// attribute.
        /// </summary>
        private static Delegate GetGetDialogsHandler()
        {
            if (cb_getDialogs == null)
                cb_getDialogs = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDialogs));
            return cb_getDialogs;
        }

        /// <summary>
        /// Takes Java's call to getDialogs(), runs the possibly overridden C# GetDialogs and
        /// returns a local reference to its result.
        /// </summary>
        private static IntPtr n_GetDialogs(IntPtr jnienv, IntPtr native__this)
        {
            VKApiMessages __this = Java.Lang.Object.GetObject<VKApiMessages>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetDialogs());
        }

        [Register("getDialogs", "()Lcom/vk/sdk/api/VKRequest;", "GetGetDialogsHandler")]
        public virtual VKRequest GetDialogs()
        {
            if (id_getDialogs == IntPtr.Zero)
                id_getDialogs = JNIEnv.GetMethodID(class_ref, "getDialogs", "()Lcom/vk/sdk/api/VKRequest;");

            // Exact type calls virtually, and a subclass calls non-virtually to avoid recursing
            // into its own override.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<VKRequest>(JNIEnv.CallObjectMethod(Handle, id_getDialogs), JniHandleOwnership.TransferLocalRef);

            return Java.Lang.Object.GetObject<VKRequest>(
                JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDialogs", "()Lcom/vk/sdk/api/VKRequest;")),
                JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetDialogs_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            if (cb_getDialogs_Lcom_vk_sdk_api_VKParameters_ == null)
                cb_getDialogs_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetDialogs_Lcom_vk_sdk_api_VKParameters_));
            return cb_getDialogs_Lcom_vk_sdk_api_VKParameters_;
        }

        /// <summary>
        /// Mirrors the parameterised get callback, but runs GetDialogs(parameters) instead.
        /// </summary>
        private static IntPtr n_GetDialogs_Lcom_vk_sdk_api_VKParameters_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            VKApiMessages __this = Java.Lang.Object.GetObject<VKApiMessages>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VKParameters parameters = Java.Lang.Object.GetObject<VKParameters>(native__params, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetDialogs(parameters));
        }

        [Register("getDialogs", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetDialogs_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual unsafe VKRequest GetDialogs(VKParameters @params)
        {
            if (id_getDialogs_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
                id_getDialogs_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID(class_ref, "getDialogs", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

            // One stack-allocated argument slot, used only during the call below.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(@params);

            VKRequest result;
            // The branch rule here matches every other bound member in this class.
            if (GetType() == ThresholdType)
            {
                result = Java.Lang.Object.GetObject<VKRequest>(
                    JNIEnv.CallObjectMethod(Handle, id_getDialogs_Lcom_vk_sdk_api_VKParameters_, args),
                    JniHandleOwnership.TransferLocalRef);
            }
            else
            {
                // The method ID is looked up again here on each subclass call, while the
                // exact-type path reuses the cached one.
                result = Java.Lang.Object.GetObject<VKRequest>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDialogs", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), args),
                    JniHandleOwnership.TransferLocalRef);
            }
            return result;
        }
    }
}
