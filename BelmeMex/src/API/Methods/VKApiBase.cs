/*
 * Binds a Java class that turns a method name and parameters into a request object, so managed and
 * Java code can call each other. Managed calls to PrepareRequest go out through JNI method IDs
 * that are looked up once and kept in static fields. Java calls on an object whose managed type
 * overrides these members come back through the n_ methods, reached by the handler delegates named
 * in each Register attribute. ThresholdClass and ThresholdType decide how each call is dispatched,
 * and VKApiBaseInvoker gives the abstract class a concrete type for wrapping an existing Java
 * object.
 */
using System;
using Android.Runtime;
using BelmeMex.API;
using Java.Lang;
using VKSDK = BelmeMex.API;
#pragma warning disable 1591

namespace BelmeMex.API.Methods
{
    /// <summary>
    /// Register ties this type to the Java class name. DoNotGenerateAcw means no new Java class is
    /// emitted for it, so the existing Java class is wrapped.
    /// </summary>
    [global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiBase", DoNotGenerateAcw=true)]
    public abstract class VKApiBase : global::Java.Lang.Object {

        /// <summary>
        /// Class handle kept after the first class_ref read. It stays zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass resolves the class once and stores it through the ref argument, so later reads
        /// return the same handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiBase", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose implementation runs when a managed subclass calls a bound method
        /// non-virtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each bound method compares this with GetType(). When they are equal, no managed subclass
        /// sits in between, so the Java method can be called virtually.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (VKApiBase); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether this wrapper
        /// takes over the JNI reference it is given.
        /// </summary>
        protected VKApiBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the Java no-argument constructor, looked up on first use.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public VKApiBase ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java peer exists and is bound, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is built from the class registered for that
            // subclass, so Java calls on it can reach the subclass's overrides. SetHandle takes
            // over the local reference before FinishCreateInstance runs the constructor.
            if (GetType () != typeof (VKApiBase)) {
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
        /// Delegate for Java calls to getMethodsGroup. It is created once and reused.
        /// </summary>
        static Delegate cb_getMethodsGroup;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler named in the Register attribute on MethodsGroup. The runtime calls
        /// it to get the delegate it binds to the Java method.
        /// </summary>
        static Delegate GetGetMethodsGroupHandler ()
        {
            if (cb_getMethodsGroup == null)
                cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
            return cb_getMethodsGroup;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed wrapper for the Java object without taking
        /// over its reference, reads the managed MethodsGroup and returns it as a new Java string.
        /// </summary>
        static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.Methods.VKApiBase __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.MethodsGroup);
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, so subclasses supply the group name. Java's getMethodsGroup is routed here
        /// through the handler named in Register.
        /// </summary>
        protected abstract string MethodsGroup {
            [global::Android.Runtime.Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
            get;
        }

        /// <summary>
        /// Delegate for the two-argument prepareRequest, built on the first request for it.
        /// </summary>
        static Delegate cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
        static Delegate GetPrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Handler ()
        {
            if (cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_ == null)
                cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_);
            return cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_;
        }

        /// <summary>
        /// Java calls to the two-argument prepareRequest land here. Each JNI argument is wrapped as
        /// a managed object without taking over its reference. The managed PrepareRequest then
        /// runs, so a managed override decides the result, which goes back as a local JNI handle.
        /// </summary>
        static IntPtr n_PrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_methodName, IntPtr native_methodParameters)
        {
            global::BelmeMex.API.Methods.VKApiBase __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string methodName = JNIEnv.GetString (native_methodName, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKParameters methodParameters = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native_methodParameters, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrepareRequest (methodName, methodParameters));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID of the two-argument prepareRequest, looked up on the first managed call.
        /// </summary>
        static IntPtr id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_;
        [global::Android.Runtime.Register ("prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetPrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Handler")]
        protected virtual unsafe VKSDK.VKRequest PrepareRequest (string methodName, VKSDK.VKParameters methodParameters)
        {
            if (id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
                id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
            // The method name has to be passed as a Java string. The local reference made here is
            // freed in the finally block whether the call returns or throws.
            IntPtr native_methodName = JNIEnv.NewString (methodName);
            try {
                // The arguments sit in a stack array in the order of the Java signature: the name
                // first, then the parameters.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_methodName);
                __args [1] = new JValue (methodParameters);
                VKSDK.VKRequest __ret;
                // If the object is exactly this bound type, a virtual call is right. For a managed
                // subclass, the call is made non-virtually on ThresholdClass, with the method ID
                // looked up on every call. A virtual call there could go to the Java override,
                // which calls back into the managed override, and the two would keep calling each
                // other. The VKRequest wrapper takes over the local reference the call returns.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_methodName);
            }
        }

        /// <summary>
        /// Delegate for the three-argument prepareRequest that also takes a parser.
        /// </summary>
        static Delegate cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_;
#pragma warning disable 0169
        static Delegate GetPrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_Handler ()
        {
            if (cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_ == null)
                cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_);
            return cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_;
        }

        /// <summary>
        /// Works like the two-argument entry point, with the VKParser third argument also wrapped
        /// without taking over its reference.
        /// </summary>
        static IntPtr n_PrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_methodName, IntPtr native_methodParameters, IntPtr native_responseParser)
        {
            global::BelmeMex.API.Methods.VKApiBase __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string methodName = JNIEnv.GetString (native_methodName, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKParameters methodParameters = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native_methodParameters, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKParser responseParser = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParser> (native_responseParser, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrepareRequest (methodName, methodParameters, responseParser));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept apart from the other overloads because each JNI signature needs its own method ID.
        /// </summary>
        static IntPtr id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_;
        [global::Android.Runtime.Register ("prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Lcom/vk/sdk/api/VKParser;)Lcom/vk/sdk/api/VKRequest;", "GetPrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_Handler")]
        protected virtual unsafe VKSDK.VKRequest PrepareRequest (string methodName, VKSDK.VKParameters methodParameters, VKSDK.VKParser responseParser)
        {
            if (id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_ == IntPtr.Zero)
                id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_ = JNIEnv.GetMethodID (class_ref, "prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Lcom/vk/sdk/api/VKParser;)Lcom/vk/sdk/api/VKRequest;");
            IntPtr native_methodName = JNIEnv.NewString (methodName);
            try {
                // Three slots in signature order: name, parameters, then parser.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_methodName);
                __args [1] = new JValue (methodParameters);
                __args [2] = new JValue (responseParser);
                VKSDK.VKRequest __ret;
                // Dispatches as in the two-argument overload: a virtual call for this exact type,
                // or a non-virtual call on ThresholdClass for a managed subclass.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKParser_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Lcom/vk/sdk/api/VKParser;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_methodName);
            }
        }

        /// <summary>
        /// Delegate for the overload whose third argument is a Java Class.
        /// </summary>
        static Delegate cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_;
#pragma warning disable 0169
        static Delegate GetPrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_Handler ()
        {
            if (cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_ == null)
                cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_);
            return cb_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_;
        }

        /// <summary>
        /// Entry point from Java for the Class overload. The class object is wrapped as a
        /// Java.Lang.Class, like the other arguments.
        /// </summary>
        static IntPtr n_PrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_methodName, IntPtr native_methodParameters, IntPtr native_modelClass)
        {
            global::BelmeMex.API.Methods.VKApiBase __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string methodName = JNIEnv.GetString (native_methodName, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKParameters methodParameters = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native_methodParameters, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Class modelClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modelClass, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrepareRequest (methodName, methodParameters, modelClass));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_;
        [global::Android.Runtime.Register ("prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Ljava/lang/Class;)Lcom/vk/sdk/api/VKRequest;", "GetPrepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_Handler")]
        protected virtual unsafe VKSDK.VKRequest PrepareRequest (string methodName, VKSDK.VKParameters methodParameters, global::Java.Lang.Class modelClass)
        {
            // Method ID of the Class overload, looked up on the first managed call.
            if (id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_ == IntPtr.Zero)
                id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Ljava/lang/Class;)Lcom/vk/sdk/api/VKRequest;");
            IntPtr native_methodName = JNIEnv.NewString (methodName);
            try {
                // The third slot carries the model class, which matches the Ljava/lang/Class; part
                // of the signature.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_methodName);
                __args [1] = new JValue (methodParameters);
                __args [2] = new JValue (modelClass);
                VKSDK.VKRequest __ret;
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_prepareRequest_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareRequest", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Ljava/lang/Class;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_methodName);
            }
        }

    }

    /// <summary>
    /// A concrete type for wrapping a Java object when only the abstract VKApiBase is known, so an
    /// instance created on the Java side can be used from managed code.
    /// </summary>
    [global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiBase", DoNotGenerateAcw=true)]
    internal class VKApiBaseInvoker : VKApiBase {

        public VKApiBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Returning its own type makes GetType() equal ThresholdType. The inherited PrepareRequest
        /// methods therefore call Java virtually, and the Java object's own implementation runs.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (VKApiBaseInvoker); }
        }

        /// <summary>
        /// Method ID of getMethodsGroup, looked up on the first read.
        /// </summary>
        static IntPtr id_getMethodsGroup;
        protected override string MethodsGroup {
            [global::Android.Runtime.Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
            get {
                if (id_getMethodsGroup == IntPtr.Zero)
                    id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");
                // The call is always virtual, so the Java object's own getMethodsGroup answers.
                // GetString takes over the local reference to the returned string.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
#pragma warning restore 1591
