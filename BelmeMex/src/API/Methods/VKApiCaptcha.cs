/*
 * Binds the Java captcha methods class on top of the base binding. It adds a Force call that
 * returns a request and a concrete MethodsGroup. Both members call Java through method IDs kept
 * after first use, and Java reaches them through their handler delegates and n_ entry points.
 * Dispatch follows the base rule: virtual when the runtime type is exactly VKApiCaptcha, and
 * non-virtual on its Java class otherwise.
 */
using System;
using Android.Runtime;
using BelmeMex.API;
using VKSDK = BelmeMex.API;
#pragma warning disable 1591

namespace BelmeMex.API.Methods
{
    [global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiCaptcha", DoNotGenerateAcw=true)]
    public class VKApiCaptcha : global::BelmeMex.API.Methods.VKApiBase {

        /// <summary>
        /// The new modifier hides the base class's handle, so method lookups in this type resolve
        /// against the captcha class and not the base class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiCaptcha", ref java_class_handle);
            }
        }

        protected override System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (VKApiCaptcha); }
        }

        protected VKApiCaptcha (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public VKApiCaptcha ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // As in the base constructor, an already-bound handle means no Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass gets a Java object of its own registered class. Only an exact
            // VKApiCaptcha uses the no-argument constructor ID below.
            if (GetType () != typeof (VKApiCaptcha)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Delegates for Java calls into getMethodsGroup and force. Each one is built once by its
        /// handler.
        /// </summary>
        static Delegate cb_getMethodsGroup;
        static Delegate cb_force;

#pragma warning disable 0169
		static Delegate GetGetMethodsGroupHandler ()
		{
			if (cb_getMethodsGroup == null)
				cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
			return cb_getMethodsGroup;
		}

		static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiCaptcha __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiCaptcha> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MethodsGroup);
		}
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetForceHandler () {
            if (cb_force == null)
                cb_force = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Force);
            return cb_force;
        }

        /// <summary>
        /// Java calls to force land here and run the managed Force, so a managed override decides
        /// the request, which is returned as a local JNI handle.
        /// </summary>
        static IntPtr n_Force (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.Methods.VKApiCaptcha __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiCaptcha> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Force());
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getMethodsGroup;
        protected override string MethodsGroup {
            [global::Android.Runtime.Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
            get {
                if (id_getMethodsGroup == IntPtr.Zero)
                    id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");
                // For the exact type the call is virtual. For a subclass it is non-virtual on
                // ThresholdClass, with the ID looked up each time, so the Java captcha
                // implementation runs and not a managed override. GetString takes over the local
                // reference to the string.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_force;
        [global::Android.Runtime.Register ("force", "()Lcom/vk/sdk/api/VKRequest;", "GetForceHandler")]
        public virtual VKSDK.VKRequest Force ()
        {
            // Method ID for force. It is zero until the first call fills it in.
            if (id_force == IntPtr.Zero)
                id_force = JNIEnv.GetMethodID (class_ref, "force", "()Lcom/vk/sdk/api/VKRequest;");
            // The returned VKRequest wrapper takes over the local reference from either call.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_force), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "force", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
        }

    }
}
#pragma warning restore 1591
