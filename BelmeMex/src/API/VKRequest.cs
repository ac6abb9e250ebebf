/*
 * Exposes the Java class com/vk/sdk/api/VKRequest to .NET through JNI. Properties read and write
 * its Java fields, methods forward to its Java methods, and constructors create the Java object
 * behind each managed instance. Static fields cache the class handle and the field and method IDs;
 * each is looked up on first use and then shared by every instance. When Java calls an overridable
 * method on a managed subclass, an n_ handler finds the managed peer and calls its virtual member.
 * The delegate and Task helpers wrap callbacks in ActionRequestListener, and nested types wrap the
 * Java enums and the abstract listener.
 */
using System;
using System.Threading.Tasks;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

using BelmeMex.API;
using BelmeMex.API.Models;

namespace BelmeMex.API
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']"
    [global::Android.Runtime.RegisterAttribute("com/vk/sdk/api/VKRequest", DoNotGenerateAcw=true)]
    public class VKRequest : global::BelmeMex.VKObject {
        /// <summary>
        /// Field ID for the Java int field attempts. It stays zero until the first get or set of
        /// Attempts looks it up against class_ref, and is then reused by every instance of the
        /// class.
        /// </summary>
        static IntPtr attempts_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='attempts']"
        [Register ("attempts")]
        public int Attempts {
            // Reads the int directly from the Java object on every access, so a value the Java
            // side changed is seen on the next read; nothing is cached in managed memory.
            get {
                if (attempts_jfieldId == IntPtr.Zero)
                    attempts_jfieldId = JNIEnv.GetFieldID (class_ref, "attempts", "I");
                // The "I" signature used for the lookup must match the Java declaration, otherwise
                // the first access fails when GetFieldID cannot find the field.
                return JNIEnv.GetIntField (Handle, attempts_jfieldId);
            }
            // Writes straight into the Java field, so the Java code that reads attempts sees the
            // new value from then on.
            set {
                if (attempts_jfieldId == IntPtr.Zero)
                    attempts_jfieldId = JNIEnv.GetFieldID (class_ref, "attempts", "I");
                JNIEnv.SetField (Handle, attempts_jfieldId, value);
            }
        }

        /// <summary>
        /// Field ID for the Context-typed Java field. Like every *_jfieldId here, it is filled
        /// lazily and shared by all instances.
        /// </summary>
        static IntPtr context_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='context']"
        [Register ("context")]
        public global::Android.Content.Context Context {
            get {
                if (context_jfieldId == IntPtr.Zero)
                    context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
                // GetObjectField returns a new local reference. Passing it with TransferLocalRef
                // hands that reference to the wrapper, which releases it, so no DeleteLocalRef is
                // needed. A Java null comes back as a null Context.
                var __ret = JNIEnv.GetObjectField(Handle, context_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (context_jfieldId == IntPtr.Zero)
                    context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
                // ToLocalJniHandle makes a fresh local reference to the value's Java object. It is
                // deleted in finally, even if SetField throws, so repeated sets do not pile up
                // local references.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // After SetField the Java field holds its own reference to the object, so
                    // dropping the temporary local reference does not clear the field.
                    JNIEnv.SetField (Handle, context_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID for the Java String field methodName, with the JNI type signature
        /// Ljava/lang/String;.
        /// </summary>
        static IntPtr methodName_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='methodName']"
        [Register ("methodName")]
        public string MethodName {
            get {
                if (methodName_jfieldId == IntPtr.Zero)
                    methodName_jfieldId = JNIEnv.GetFieldID (class_ref, "methodName", "Ljava/lang/String;");
                // The Java string is copied into a managed string, and its local reference is
                // released through the TransferLocalRef ownership. The managed copy does not
                // follow later Java-side changes.
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, methodName_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (methodName_jfieldId == IntPtr.Zero)
                    methodName_jfieldId = JNIEnv.GetFieldID (class_ref, "methodName", "Ljava/lang/String;");
                // NewString builds a new Java String from the managed text. The local reference is
                // freed in finally once SetField has stored the string in the field.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, methodName_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID for the boolean field parseModel, whose JNI type is "Z".
        /// </summary>
        static IntPtr parseModel_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='parseModel']"
        [Register ("parseModel")]
        public bool ParseModel {
            get {
                if (parseModel_jfieldId == IntPtr.Zero)
                    parseModel_jfieldId = JNIEnv.GetFieldID (class_ref, "parseModel", "Z");
                // GetBooleanField converts the JNI boolean to a managed bool on each read.
                return JNIEnv.GetBooleanField (Handle, parseModel_jfieldId);
            }
            set {
                if (parseModel_jfieldId == IntPtr.Zero)
                    parseModel_jfieldId = JNIEnv.GetFieldID (class_ref, "parseModel", "Z");
                JNIEnv.SetField (Handle, parseModel_jfieldId, value);
            }
        }

        /// <summary>
        /// Field ID for the listener field. Its signature names the nested Java class as
        /// VKRequest$VKRequestListener, because JNI writes inner classes with a $ separator.
        /// </summary>
        static IntPtr requestListener_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='requestListener']"
        [Register ("requestListener")]
        public global::BelmeMex.API.VKRequest.VKRequestListener RequestListener {
            get {
                if (requestListener_jfieldId == IntPtr.Zero)
                    requestListener_jfieldId = JNIEnv.GetFieldID (class_ref, "requestListener", "Lcom/vk/sdk/api/VKRequest$VKRequestListener;");
                var __ret = JNIEnv.GetObjectField(Handle, requestListener_jfieldId);
                // If the stored Java listener already has a managed peer, such as an
                // ActionRequestListener made by the helpers below, that object is returned;
                // otherwise a new wrapper is created for it. A Java null gives null.
                return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (requestListener_jfieldId == IntPtr.Zero)
                    requestListener_jfieldId = JNIEnv.GetFieldID (class_ref, "requestListener", "Lcom/vk/sdk/api/VKRequest$VKRequestListener;");
                // Uses the same temporary local reference handling as the Context setter. The
                // reference is freed whatever SetField does.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, requestListener_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID for response. The Java class declares this field as
        /// java.lang.ref.WeakReference, not as a response type.
        /// </summary>
        static IntPtr response_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='response']"
        [Register ("response")]
        public global::Java.Lang.Ref.WeakReference Response {
            get {
                if (response_jfieldId == IntPtr.Zero)
                    response_jfieldId = JNIEnv.GetFieldID (class_ref, "response", "Ljava/lang/ref/WeakReference;");
                var __ret = JNIEnv.GetObjectField(Handle, response_jfieldId);
                // Returns the WeakReference wrapper itself. Callers must call Get on it and expect
                // null once the Java garbage collector has cleared the referent.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (response_jfieldId == IntPtr.Zero)
                    response_jfieldId = JNIEnv.GetFieldID (class_ref, "response", "Ljava/lang/ref/WeakReference;");
                // The WeakReference passed in is stored as is; the setter does not create a new
                // weak reference around anything.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, response_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID for the boolean field secure, looked up with signature "Z" on first access.
        /// </summary>
        static IntPtr secure_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='secure']"
        [Register ("secure")]
        public bool Secure {
            get {
                if (secure_jfieldId == IntPtr.Zero)
                    secure_jfieldId = JNIEnv.GetFieldID (class_ref, "secure", "Z");
                return JNIEnv.GetBooleanField (Handle, secure_jfieldId);
            }
            set {
                if (secure_jfieldId == IntPtr.Zero)
                    secure_jfieldId = JNIEnv.GetFieldID (class_ref, "secure", "Z");
                JNIEnv.SetField (Handle, secure_jfieldId, value);
            }
        }

        /// <summary>
        /// Field ID for the boolean field shouldInterruptUI, cached like the others.
        /// </summary>
        static IntPtr shouldInterruptUI_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='shouldInterruptUI']"
        [Register ("shouldInterruptUI")]
        public bool ShouldInterruptUI {
            get {
                if (shouldInterruptUI_jfieldId == IntPtr.Zero)
                    shouldInterruptUI_jfieldId = JNIEnv.GetFieldID (class_ref, "shouldInterruptUI", "Z");
                return JNIEnv.GetBooleanField (Handle, shouldInterruptUI_jfieldId);
            }
            set {
                if (shouldInterruptUI_jfieldId == IntPtr.Zero)
                    shouldInterruptUI_jfieldId = JNIEnv.GetFieldID (class_ref, "shouldInterruptUI", "Z");
                JNIEnv.SetField (Handle, shouldInterruptUI_jfieldId, value);
            }
        }

        /// <summary>
        /// Field ID for the boolean field useSystemLanguage, cached like the others.
        /// </summary>
        static IntPtr useSystemLanguage_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/field[@name='useSystemLanguage']"
        [Register ("useSystemLanguage")]
        public bool UseSystemLanguage {
            get {
                if (useSystemLanguage_jfieldId == IntPtr.Zero)
                    useSystemLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "useSystemLanguage", "Z");
                return JNIEnv.GetBooleanField (Handle, useSystemLanguage_jfieldId);
            }
            set {
                if (useSystemLanguage_jfieldId == IntPtr.Zero)
                    useSystemLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "useSystemLanguage", "Z");
                JNIEnv.SetField (Handle, useSystemLanguage_jfieldId, value);
            }
        }

        /// <summary>
        /// Resolves the Java class on first use. Through the ref argument, FindClass stores a
        /// global reference in java_class_handle and returns it on later calls, so every field and
        /// method lookup in this class reuses one handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/vk/sdk/api/VKRequest", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class used for nonvirtual calls. The forwarding members below compare GetType()
        /// with ThresholdType, and for a managed subclass they call the Java method declared on
        /// this class directly.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The exact managed type this class binds. An instance whose runtime type differs is a
        /// managed subclass and takes the nonvirtual branch in each forwarding method.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (VKRequest); }
        }

        /// <summary>
        /// Cached global class reference filled by FindClass. The new modifier hides the base class
        /// field of the same name, so VKRequest keeps a handle separate from VKObject's.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Wraps an existing Java object handle instead of creating a new Java object. The transfer
        /// argument says whether the wrapper takes over the given reference or must leave it alone.
        /// </summary>
        protected VKRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the Java constructor VKRequest(String). It is cached on the first
        /// construction of an exact VKRequest.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/constructor[@name='VKRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe VKRequest (string method) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor receives a zero handle. If a handle is already set at this
            // point, the Java object exists and this constructor must not create a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The method name becomes a Java String only while construction runs. It is released
            // in finally after the Java constructor has been called.
            IntPtr native_method = JNIEnv.NewString (method);
            try {
                // The argument block lives on the stack. This needs the unsafe context declared on
                // the constructor, and the block must not outlive the call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_method);
                // A managed subclass needs a Java object of its own registered Java class, so that
                // Java calls to overridden methods reach the managed overrides.
                // StartCreateInstance with GetType() resolves that class from the managed type and
                // the constructor signature.
                if (GetType () != typeof (VKRequest)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // SetHandle registers the new peer between allocation and
                    // FinishCreateInstance, which runs the Java constructor on the allocated
                    // object. The peer is therefore known before the constructor body executes.
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }

                // For an exact VKRequest the constructor ID is looked up once and used against
                // class_ref for every later construction.
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                // Runs on every path, including the early return for subclasses and any exception
                // thrown by the Java constructor.
                JNIEnv.DeleteLocalRef (native_method);
            }
        }

        /// <summary>
        /// Method ID of the two-argument Java constructor that takes a method name and a
        /// VKParameters object.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/constructor[@name='VKRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.vk.sdk.api.VKParameters']]"
        [Register (".ctor", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;)V", "")]
        public unsafe VKRequest (string method, global::BelmeMex.API.VKParameters parameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Only the string argument needs a temporary local reference. The VKParameters
            // argument travels by its existing handle.
            IntPtr native_method = JNIEnv.NewString (method);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_method);
                // JValue takes the wrapper's handle, so no extra reference is created or deleted
                // for it. A null parameters object is passed as a Java null.
                __args [1] = new JValue (parameters);
                if (GetType () != typeof (VKRequest)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_method);
            }
        }

        /// <summary>
        /// Method ID of the four-argument constructor. The Java parameter type Class&lt;?&gt;
        /// appears in the signature as plain java/lang/Class, because Java erases generic type
        /// arguments.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKRequest_HttpMethod_Ljava_lang_Class_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/constructor[@name='VKRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.vk.sdk.api.VKParameters'] and parameter[3][@type='com.vk.sdk.api.VKRequest.HttpMethod'] and parameter[4][@type='java.lang.Class&lt;?&gt;']]"
        [Register (".ctor", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Lcom/vk/sdk/api/VKRequest$HttpMethod;Ljava/lang/Class;)V", "")]
        public unsafe VKRequest (string method, global::BelmeMex.API.VKParameters parameters, global::BelmeMex.API.VKRequest.HttpMethod httpMethod, global::Java.Lang.Class modelClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_method = JNIEnv.NewString (method);
            try {
                JValue* __args = stackalloc JValue [4];
                // Argument order must follow the JNI signature exactly: String, VKParameters,
                // HttpMethod, Class. A mismatch would pass objects of the wrong type to the Java
                // constructor.
                __args [0] = new JValue (native_method);
                __args [1] = new JValue (parameters);
                // httpMethod is a wrapped Java enum constant, for example HttpMethod.Get, and it
                // is passed by its handle.
                __args [2] = new JValue (httpMethod);
                // modelClass is a Java Class object. A managed System.Type has to be turned into
                // one first, as the SetModelClass overloads below do with Class.FromType.
                __args [3] = new JValue (modelClass);
                if (GetType () != typeof (VKRequest)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Lcom/vk/sdk/api/VKRequest$HttpMethod;Ljava/lang/Class;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Lcom/vk/sdk/api/VKRequest$HttpMethod;Ljava/lang/Class;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKRequest_HttpMethod_Ljava_lang_Class_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKRequest_HttpMethod_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Lcom/vk/sdk/api/VKRequest$HttpMethod;Ljava/lang/Class;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKRequest_HttpMethod_Ljava_lang_Class_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Lcom_vk_sdk_api_VKRequest_HttpMethod_Ljava_lang_Class_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_method);
            }
        }

        /// <summary>
        /// Method ID of the three-argument constructor. It takes the same name, parameters and
        /// model class as the four-argument form, but no HTTP method.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/constructor[@name='VKRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.vk.sdk.api.VKParameters'] and parameter[3][@type='java.lang.Class&lt;?&gt;']]"
        [Register (".ctor", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Ljava/lang/Class;)V", "")]
        public unsafe VKRequest (string method, global::BelmeMex.API.VKParameters parameters, global::Java.Lang.Class modelClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_method = JNIEnv.NewString (method);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_method);
                __args [1] = new JValue (parameters);
                // Three slots match the three parameters of this signature. The stackalloc size
                // has to change together with the signature.
                __args [2] = new JValue (modelClass);
                if (GetType () != typeof (VKRequest)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Ljava/lang/Class;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Ljava/lang/Class;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/vk/sdk/api/VKParameters;Ljava/lang/Class;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_vk_sdk_api_VKParameters_Ljava_lang_Class_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_method);
            }
        }

        /// <summary>
        /// Cached delegate that Java calls use to reach getMethodParameters on a managed subclass.
        /// It is created once and held in a static field, so the native callback it backs stays
        /// valid.
        /// </summary>
        static Delegate cb_getMethodParameters;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on MethodParameters names this method. The runtime calls it while
        /// registering a managed subclass's Java methods, and JNINativeWrapper wraps the handler so
        /// managed exceptions are dealt with at the JNI boundary.
        /// </summary>
        static Delegate GetGetMethodParametersHandler ()
        {
            if (cb_getMethodParameters == null)
                cb_getMethodParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodParameters);
            return cb_getMethodParameters;
        }

        /// <summary>
        /// Entry point when Java calls getMethodParameters. It finds the managed peer without
        /// taking ownership of the borrowed this reference and reads the property, which a subclass
        /// may have overridden.
        /// </summary>
        static IntPtr n_GetMethodParameters (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a new local reference, or zero when the property is null.
            // Java receives it as the method's return value, and it is released when the native
            // frame ends.
            return JNIEnv.ToLocalJniHandle (__this.MethodParameters);
        }
#pragma warning restore 0169

        static IntPtr id_getMethodParameters;
        /// <summary>
        /// Virtual, so a managed subclass can override it. Java callers then reach the override
        /// through n_GetMethodParameters.
        /// </summary>
        public virtual unsafe global::BelmeMex.API.VKParameters MethodParameters {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='getMethodParameters' and count(parameter)=0]"
            [Register ("getMethodParameters", "()Lcom/vk/sdk/api/VKParameters;", "GetGetMethodParametersHandler")]
            get {
                if (id_getMethodParameters == IntPtr.Zero)
                    id_getMethodParameters = JNIEnv.GetMethodID (class_ref, "getMethodParameters", "()Lcom/vk/sdk/api/VKParameters;");

                // For the exact type this is a normal virtual JNI call. For a subclass it is a
                // nonvirtual call on ThresholdClass, so a base call from an override runs the Java
                // implementation instead of dispatching back into the override and recursing. The
                // subclass branch looks up the method ID on every call instead of caching it.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (JNIEnv.CallObjectMethod (Handle, id_getMethodParameters), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodParameters", "()Lcom/vk/sdk/api/VKParameters;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate through which Java calls getPreparedParameters on a managed subclass.
        /// </summary>
        static Delegate cb_getPreparedParameters;
#pragma warning disable 0169
        static Delegate GetGetPreparedParametersHandler ()
        {
            if (cb_getPreparedParameters == null)
                cb_getPreparedParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreparedParameters);
            return cb_getPreparedParameters;
        }

        /// <summary>
        /// Java-to-managed entry for getPreparedParameters. It borrows the this reference and
        /// returns a new local reference to the result, exactly as n_GetMethodParameters does.
        /// </summary>
        static IntPtr n_GetPreparedParameters (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PreparedParameters);
        }
#pragma warning restore 0169

        static IntPtr id_getPreparedParameters;
        /// <summary>
        /// Forwards to the Java getter. The result is a wrapper over whatever VKParameters object
        /// the Java method returns, or null.
        /// </summary>
        public virtual unsafe global::BelmeMex.API.VKParameters PreparedParameters {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='getPreparedParameters' and count(parameter)=0]"
            [Register ("getPreparedParameters", "()Lcom/vk/sdk/api/VKParameters;", "GetGetPreparedParametersHandler")]
            get {
                if (id_getPreparedParameters == IntPtr.Zero)
                    id_getPreparedParameters = JNIEnv.GetMethodID (class_ref, "getPreparedParameters", "()Lcom/vk/sdk/api/VKParameters;");

                // Chooses between virtual and nonvirtual dispatch with the same type test as
                // MethodParameters.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (JNIEnv.CallObjectMethod (Handle, id_getPreparedParameters), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreparedParameters", "()Lcom/vk/sdk/api/VKParameters;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate through which Java calls getPreparedRequest on a managed subclass.
        /// </summary>
        static Delegate cb_getPreparedRequest;
#pragma warning disable 0169
        static Delegate GetGetPreparedRequestHandler ()
        {
            if (cb_getPreparedRequest == null)
                cb_getPreparedRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreparedRequest);
            return cb_getPreparedRequest;
        }

        /// <summary>
        /// Its return type lives in the nested Java class VKHttpClient$VKHTTPRequest, which maps to
        /// the managed nested type HTTPClient.VKHttpClient.VKHTTPRequest.
        /// </summary>
        static IntPtr n_GetPreparedRequest (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PreparedRequest);
        }
#pragma warning restore 0169

        static IntPtr id_getPreparedRequest;
        /// <summary>
        /// Each read calls the Java getPreparedRequest again; the managed side keeps no copy
        /// between reads.
        /// </summary>
        public virtual unsafe global::BelmeMex.API.HTTPClient.VKHttpClient.VKHTTPRequest PreparedRequest {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='getPreparedRequest' and count(parameter)=0]"
            [Register ("getPreparedRequest", "()Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;", "GetGetPreparedRequestHandler")]
            get {
                if (id_getPreparedRequest == IntPtr.Zero)
                    id_getPreparedRequest = JNIEnv.GetMethodID (class_ref, "getPreparedRequest", "()Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;");

                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpClient.VKHTTPRequest> (JNIEnv.CallObjectMethod (Handle, id_getPreparedRequest), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpClient.VKHTTPRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreparedRequest", "()Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate through which Java calls addExtraParameter on a managed subclass.
        /// </summary>
        static Delegate cb_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetAddExtraParameter_Ljava_lang_String_Ljava_lang_Object_Handler ()
        {
            if (cb_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtraParameter_Ljava_lang_String_Ljava_lang_Object_);
            return cb_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// The key is copied into a managed string and the value is wrapped as a plain
        /// Java.Lang.Object. Both use DoNotTransfer, because the calling Java frame owns these
        /// argument references.
        /// </summary>
        static void n_AddExtraParameter_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.AddExtraParameter (key, value);
        }
#pragma warning restore 0169

        static IntPtr id_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='addExtraParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']"
        [Register ("addExtraParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddExtraParameter_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void AddExtraParameter (string key, global::Java.Lang.Object value)
        {
            // Method ID of the Java addExtraParameter(String, Object), cached on first call.
            if (id_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                id_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtraParameter", "(Ljava/lang/String;Ljava/lang/Object;)V");

            // The key's local reference is released in finally on both dispatch paths and also
            // when the Java call throws.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_key);
                // The value goes by handle, and any Java object type is accepted, matching the
                // Object parameter. The managed caller keeps ownership of its wrapper.
                __args [1] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addExtraParameter_Ljava_lang_String_Ljava_lang_Object_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraParameter", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        /// <summary>
        /// Cached delegate through which Java calls addExtraParameters on a managed subclass.
        /// </summary>
        static Delegate cb_addExtraParameters_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
        static Delegate GetAddExtraParameters_Lcom_vk_sdk_api_VKParameters_Handler ()
        {
            if (cb_addExtraParameters_Lcom_vk_sdk_api_VKParameters_ == null)
                cb_addExtraParameters_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddExtraParameters_Lcom_vk_sdk_api_VKParameters_);
            return cb_addExtraParameters_Lcom_vk_sdk_api_VKParameters_;
        }

        static void n_AddExtraParameters_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraParameters)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The parameters object from Java is wrapped, or mapped to its existing managed peer,
            // before the virtual AddExtraParameters is called.
            global::BelmeMex.API.VKParameters extraParameters = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native_extraParameters, JniHandleOwnership.DoNotTransfer);
            __this.AddExtraParameters (extraParameters);
        }
#pragma warning restore 0169

        static IntPtr id_addExtraParameters_Lcom_vk_sdk_api_VKParameters_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='addExtraParameters' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']"
        [Register ("addExtraParameters", "(Lcom/vk/sdk/api/VKParameters;)V", "GetAddExtraParameters_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual unsafe void AddExtraParameters (global::BelmeMex.API.VKParameters extraParameters)
        {
            // No string arguments here, so no try/finally is needed; the only argument travels by
            // its existing handle.
            if (id_addExtraParameters_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
                id_addExtraParameters_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "addExtraParameters", "(Lcom/vk/sdk/api/VKParameters;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (extraParameters);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addExtraParameters_Lcom_vk_sdk_api_VKParameters_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraParameters", "(Lcom/vk/sdk/api/VKParameters;)V"), __args);
        }

        /// <summary>
        /// Cached delegate through which Java calls cancel on a managed subclass.
        /// </summary>
        static Delegate cb_cancel;
#pragma warning disable 0169
        static Delegate GetCancelHandler ()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
            return cb_cancel;
        }

        /// <summary>
        /// Finds the managed peer and runs its Cancel, which may be an override.
        /// </summary>
        static void n_Cancel (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel ();
        }
#pragma warning restore 0169

        static IntPtr id_cancel;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='cancel' and count(parameter)=0]"
        [Register ("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel ()
        {
            // A no-argument call, so no argument block is built; only the method ID is needed.
            if (id_cancel == IntPtr.Zero)
                id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_cancel);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
        }

        /// <summary>
        /// Cached delegate through which Java calls executeAfterRequest on a managed subclass.
        /// </summary>
        static Delegate cb_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
#pragma warning disable 0169
        static Delegate GetExecuteAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler ()
        {
            if (cb_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == null)
                cb_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_);
            return cb_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        }

        static void n_ExecuteAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
        {
            // Both the receiving request and the request argument are wrapped, or mapped to
            // existing peers, along with the listener, before the virtual method is called.
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKRequest request = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKRequest.VKRequestListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.ExecuteAfterRequest (request, listener);
        }
#pragma warning restore 0169

        static IntPtr id_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='executeAfterRequest' and count(parameter)=2 and parameter[1][@type='com.vk.sdk.api.VKRequest'] and parameter[2][@type='com.vk.sdk.api.VKRequest.VKRequestListener']"
        [Register ("executeAfterRequest", "(Lcom/vk/sdk/api/VKRequest;Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V", "GetExecuteAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler")]
        public virtual unsafe void ExecuteAfterRequest (global::BelmeMex.API.VKRequest request, global::BelmeMex.API.VKRequest.VKRequestListener listener)
        {
            // Method ID of the Java executeAfterRequest(VKRequest, VKRequestListener), cached on
            // first use.
            if (id_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == IntPtr.Zero)
                id_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNIEnv.GetMethodID (class_ref, "executeAfterRequest", "(Lcom/vk/sdk/api/VKRequest;Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V");
            JValue* __args = stackalloc JValue [2];
            // The other request and the listener are passed by their handles, in the order the
            // signature lists them.
            __args [0] = new JValue (request);
            __args [1] = new JValue (listener);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_executeAfterRequest_Lcom_vk_sdk_api_VKRequest_Lcom_vk_sdk_api_VKRequest_VKRequestListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeAfterRequest", "(Lcom/vk/sdk/api/VKRequest;Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V"), __args);
        }

        /// <summary>
        /// Convenience overload that wraps the callbacks in an ActionRequestListener and hands it
        /// to the listener-based ExecuteWithListener. Any callback left null is skipped when Java
        /// reports that event.
        /// </summary>
        public void ExecuteWithListener (global::System.Action<global::BelmeMex.API.VKResponse> onComplete, global::System.Action<global::BelmeMex.API.VKError> onError= null, global::System.Action<BelmeMex.API.VKRequest.VKProgressType,long,long> onProgress= null, global::System.Action<BelmeMex.API.VKRequest,int,int> attemptFailed= null)
        {
            ExecuteWithListener (new ActionRequestListener (onComplete, onError, onProgress, attemptFailed));
        }

        /// <summary>
        /// Turns the listener callbacks into a Task. The task receives the response on onComplete,
        /// faults with a VKException built from the VKError on onError, and stays pending until one
        /// of them is called.
        /// </summary>
        public global::System.Threading.Tasks.Task<BelmeMex.API.VKResponse> ExecuteAsync (global::System.Action<BelmeMex.API.VKRequest.VKProgressType,long,long> onProgress= null, global::System.Action<BelmeMex.API.VKRequest,int,int> attemptFailed= null)
        {
            // The completion source is captured by the two lambdas below, which are the only code
            // that completes the returned task.
            var tcs = new TaskCompletionSource<BelmeMex.API.VKResponse>();
            ExecuteWithListener (response =>
            {
                // By default SetResult runs synchronous continuations on the thread that delivered
                // the Java onComplete callback.
                tcs.SetResult (response);
            }, error =>
            {
                // The error becomes an exception, so awaiting the task rethrows a VKException that
                // carries the VKError.
                tcs.SetException (new VKException (error));
            }, onProgress, attemptFailed);
            // Returned as soon as execution has been handed to Java; neither callback need have
            // fired by then.
            return tcs.Task;
        }

        /// <summary>
        /// Delegate form of ExecuteAfterRequest. It wraps the callbacks in an ActionRequestListener
        /// and calls the listener overload, which forwards to Java.
        /// </summary>
        public virtual void ExecuteAfterRequest (global::BelmeMex.API.VKRequest request, global::System.Action<global::BelmeMex.API.VKResponse> onComplete, global::System.Action<global::BelmeMex.API.VKError> onError= null, global::System.Action<BelmeMex.API.VKRequest.VKProgressType,long,long> onProgress= null, global::System.Action<BelmeMex.API.VKRequest,int,int> attemptFailed= null)
        {
            ExecuteAfterRequest (request, new ActionRequestListener (onComplete, onError, onProgress, attemptFailed));
        }

        /// <summary>
        /// Task form of ExecuteAfterRequest. It follows the same completion rules as ExecuteAsync
        /// and passes the given request to the Java method unchanged.
        /// </summary>
        public global::System.Threading.Tasks.Task<BelmeMex.API.VKResponse> ExecuteAfterRequestAsync (global::BelmeMex.API.VKRequest request, global::System.Action<BelmeMex.API.VKRequest.VKProgressType,long,long> onProgress= null, global::System.Action<BelmeMex.API.VKRequest,int,int> attemptFailed= null)
        {
            var tcs = new TaskCompletionSource<BelmeMex.API.VKResponse>();
            ExecuteAfterRequest (request, response =>
            {
                tcs.SetResult (response);
            }, error =>
            {
                tcs.SetException (new VKException (error));
            }, onProgress, attemptFailed);
            return tcs.Task;
        }

        /// <summary>
        /// Cached delegate through which Java calls executeSyncWithListener on a managed subclass.
        /// </summary>
        static Delegate cb_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
#pragma warning disable 0169
        static Delegate GetExecuteSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler ()
        {
            if (cb_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == null)
                cb_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_);
            return cb_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        }

        static void n_ExecuteSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKRequest.VKRequestListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.ExecuteSyncWithListener (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of the Java executeSyncWithListener, cached on first use.
        /// </summary>
        static IntPtr id_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='executeSyncWithListener' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKRequest.VKRequestListener']"
        [Register ("executeSyncWithListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V", "GetExecuteSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler")]
        public virtual unsafe void ExecuteSyncWithListener (global::BelmeMex.API.VKRequest.VKRequestListener listener)
        {
            // Forwards the listener to the Java method. Whether the callbacks run before this call
            // returns is decided entirely by the Java implementation.
            if (id_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == IntPtr.Zero)
                id_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNIEnv.GetMethodID (class_ref, "executeSyncWithListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_executeSyncWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSyncWithListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V"), __args);
        }

        /// <summary>
        /// Cached delegate through which Java calls executeWithListener on a managed subclass.
        /// </summary>
        static Delegate cb_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
#pragma warning disable 0169
        static Delegate GetExecuteWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler ()
        {
            if (cb_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == null)
                cb_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_);
            return cb_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        }

        static void n_ExecuteWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKRequest.VKRequestListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.ExecuteWithListener (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of the Java executeWithListener, the call used by ExecuteWithListener(Action…)
        /// and by ExecuteAsync.
        /// </summary>
        static IntPtr id_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='executeWithListener' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKRequest.VKRequestListener']"
        [Register ("executeWithListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V", "GetExecuteWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler")]
        public virtual unsafe void ExecuteWithListener (global::BelmeMex.API.VKRequest.VKRequestListener listener)
        {
            if (id_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == IntPtr.Zero)
                id_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNIEnv.GetMethodID (class_ref, "executeWithListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            // Uses the same dispatch choice as the other members: virtual for an exact VKRequest,
            // nonvirtual on ThresholdClass for a managed subclass.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_executeWithListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeWithListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V"), __args);
        }

        /// <summary>
        /// Method ID of the static Java getRegisteredRequest(long), looked up with
        /// GetStaticMethodID.
        /// </summary>
        static IntPtr id_getRegisteredRequest_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='getRegisteredRequest' and count(parameter)=1 and parameter[1][@type='long']"
        [Register ("getRegisteredRequest", "(J)Lcom/vk/sdk/api/VKRequest;", "")]
        public static unsafe global::BelmeMex.API.VKRequest GetRegisteredRequest (long requestId)
        {
            // Static call, so there is no instance and no threshold test. The requestId goes as a
            // JNI long ("J") without conversion, so a managed value of 42 arrives in Java as 42.
            if (id_getRegisteredRequest_J == IntPtr.Zero)
                id_getRegisteredRequest_J = JNIEnv.GetStaticMethodID (class_ref, "getRegisteredRequest", "(J)Lcom/vk/sdk/api/VKRequest;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (requestId);
            // A Java null result gives null. Otherwise the request comes back as its existing
            // managed peer or in a new wrapper that owns the returned local reference.
            return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_getRegisteredRequest_J, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate through which Java calls repeat on a managed subclass.
        /// </summary>
        static Delegate cb_repeat;
#pragma warning disable 0169
        static Delegate GetRepeatHandler ()
        {
            if (cb_repeat == null)
                cb_repeat = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Repeat);
            return cb_repeat;
        }

        static void n_Repeat (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Repeat ();
        }
#pragma warning restore 0169

        static IntPtr id_repeat;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='repeat' and count(parameter)=0]"
        [Register ("repeat", "()V", "GetRepeatHandler")]
        public virtual unsafe void Repeat ()
        {
            // Method ID of the Java no-argument repeat, cached on first call.
            if (id_repeat == IntPtr.Zero)
                id_repeat = JNIEnv.GetMethodID (class_ref, "repeat", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_repeat);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "repeat", "()V"));
        }

        /// <summary>
        /// Cached delegate through which Java calls setModelClass on a managed subclass.
        /// </summary>
        static Delegate cb_setModelClass_Ljava_lang_Class_;
#pragma warning disable 0169
        static Delegate GetSetModelClass_Ljava_lang_Class_Handler ()
        {
            if (cb_setModelClass_Ljava_lang_Class_ == null)
                cb_setModelClass_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModelClass_Ljava_lang_Class_);
            return cb_setModelClass_Ljava_lang_Class_;
        }

        static void n_SetModelClass_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modelClass)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Class argument is wrapped as Java.Lang.Class before the virtual SetModelClass is
            // called.
            global::Java.Lang.Class modelClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modelClass, JniHandleOwnership.DoNotTransfer);
            __this.SetModelClass (modelClass);
        }
#pragma warning restore 0169

        static IntPtr id_setModelClass_Ljava_lang_Class_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='setModelClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']"
        [Register ("setModelClass", "(Ljava/lang/Class;)V", "GetSetModelClass_Ljava_lang_Class_Handler")]
        public virtual unsafe void SetModelClass (global::Java.Lang.Class modelClass)
        {
            // Method ID of the Java setModelClass(Class), cached on first call.
            if (id_setModelClass_Ljava_lang_Class_ == IntPtr.Zero)
                id_setModelClass_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setModelClass", "(Ljava/lang/Class;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (modelClass);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setModelClass_Ljava_lang_Class_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModelClass", "(Ljava/lang/Class;)V"), __args);
        }

        /// <summary>
        /// Generic form in which T must derive from VKApiModel. typeof(T) goes to the Type
        /// overload, so SetModelClass&lt;SomeModel&gt;() equals SetModelClass(typeof(SomeModel)).
        /// </summary>
        public void SetModelClass<T> () where T : global::BelmeMex.API.Models.VKApiModel
        {
            SetModelClass (typeof (T));
        }

        public void SetModelClass (global::System.Type modelType)
        {
            // Class.FromType maps the managed type to its Java class, so the type must have a
            // registered Java counterpart before the Java setModelClass receives it.
            SetModelClass (global::Java.Lang.Class.FromType (modelType));
        }


        /// <summary>
        /// Cached delegate through which Java calls setPreferredLang on a managed subclass.
        /// </summary>
        static Delegate cb_setPreferredLang_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPreferredLang_Ljava_lang_String_Handler ()
        {
            if (cb_setPreferredLang_Ljava_lang_String_ == null)
                cb_setPreferredLang_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreferredLang_Ljava_lang_String_);
            return cb_setPreferredLang_Ljava_lang_String_;
        }

        static void n_SetPreferredLang_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lang)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The language code is copied into a managed string; the Java caller keeps ownership
            // of its String reference.
            string lang = JNIEnv.GetString (native_lang, JniHandleOwnership.DoNotTransfer);
            __this.SetPreferredLang (lang);
        }
#pragma warning restore 0169

        static IntPtr id_setPreferredLang_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='setPreferredLang' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
        [Register ("setPreferredLang", "(Ljava/lang/String;)V", "GetSetPreferredLang_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPreferredLang (string lang)
        {
            // Method ID of the Java setPreferredLang(String), cached on first call.
            if (id_setPreferredLang_Ljava_lang_String_ == IntPtr.Zero)
                id_setPreferredLang_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPreferredLang", "(Ljava/lang/String;)V");
            // The language string is converted to a Java String and freed in finally after the
            // Java call, on both dispatch paths.
            IntPtr native_lang = JNIEnv.NewString (lang);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_lang);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPreferredLang_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreferredLang", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_lang);
            }
        }

        /// <summary>
        /// Cached delegate through which Java calls setRequestListener on a managed subclass.
        /// </summary>
        static Delegate cb_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
#pragma warning disable 0169
        static Delegate GetSetRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler ()
        {
            if (cb_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == null)
                cb_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_);
            return cb_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        }

        static void n_SetRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BelmeMex.API.VKRequest.VKRequestListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetRequestListener (listener);
        }
#pragma warning restore 0169

        static IntPtr id_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='setRequestListener' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKRequest.VKRequestListener']"
        [Register ("setRequestListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V", "GetSetRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_Handler")]
        public virtual unsafe void SetRequestListener (global::BelmeMex.API.VKRequest.VKRequestListener listener)
        {
            // Method ID of the Java setRequestListener, cached on first call.
            if (id_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ == IntPtr.Zero)
                id_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_ = JNIEnv.GetMethodID (class_ref, "setRequestListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setRequestListener_Lcom_vk_sdk_api_VKRequest_VKRequestListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestListener", "(Lcom/vk/sdk/api/VKRequest$VKRequestListener;)V"), __args);
        }

        /// <summary>
        /// Wraps the callbacks as ExecuteWithListener does, but passes the listener to the Java
        /// setter instead of starting the request.
        /// </summary>
        public void SetRequestListener (global::System.Action<global::BelmeMex.API.VKResponse> onComplete, global::System.Action<global::BelmeMex.API.VKError> onError= null, global::System.Action<BelmeMex.API.VKRequest.VKProgressType,long,long> onProgress= null, global::System.Action<BelmeMex.API.VKRequest,int,int> attemptFailed= null)
        {
            SetRequestListener (new ActionRequestListener (onComplete, onError, onProgress, attemptFailed));
        }

        /// <summary>
        /// Cached delegate through which Java calls setResponseParser on a managed subclass.
        /// </summary>
        static Delegate cb_setResponseParser_Lcom_vk_sdk_api_VKParser_;
#pragma warning disable 0169
        static Delegate GetSetResponseParser_Lcom_vk_sdk_api_VKParser_Handler ()
        {
            if (cb_setResponseParser_Lcom_vk_sdk_api_VKParser_ == null)
                cb_setResponseParser_Lcom_vk_sdk_api_VKParser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseParser_Lcom_vk_sdk_api_VKParser_);
            return cb_setResponseParser_Lcom_vk_sdk_api_VKParser_;
        }

        static void n_SetResponseParser_Lcom_vk_sdk_api_VKParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parser)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The parser is wrapped as a managed VKParser, or mapped to its existing peer, before
            // the virtual SetResponseParser is called.
            global::BelmeMex.API.VKParser parser = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParser> (native_parser, JniHandleOwnership.DoNotTransfer);
            __this.SetResponseParser (parser);
        }
#pragma warning restore 0169

        static IntPtr id_setResponseParser_Lcom_vk_sdk_api_VKParser_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='setResponseParser' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParser']"
        [Register ("setResponseParser", "(Lcom/vk/sdk/api/VKParser;)V", "GetSetResponseParser_Lcom_vk_sdk_api_VKParser_Handler")]
        public virtual unsafe void SetResponseParser (global::BelmeMex.API.VKParser parser)
        {
            // Method ID of the Java setResponseParser(VKParser), cached on first call.
            if (id_setResponseParser_Lcom_vk_sdk_api_VKParser_ == IntPtr.Zero)
                id_setResponseParser_Lcom_vk_sdk_api_VKParser_ = JNIEnv.GetMethodID (class_ref, "setResponseParser", "(Lcom/vk/sdk/api/VKParser;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (parser);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setResponseParser_Lcom_vk_sdk_api_VKParser_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponseParser", "(Lcom/vk/sdk/api/VKParser;)V"), __args);
        }

        /// <summary>
        /// Cached delegate through which Java calls setUseLooperForCallListener on a managed
        /// subclass. Its delegate type takes the flag as a managed bool.
        /// </summary>
        static Delegate cb_setUseLooperForCallListener_Z;
#pragma warning disable 0169
        static Delegate GetSetUseLooperForCallListener_ZHandler ()
        {
            if (cb_setUseLooperForCallListener_Z == null)
                cb_setUseLooperForCallListener_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseLooperForCallListener_Z);
            return cb_setUseLooperForCallListener_Z;
        }

        /// <summary>
        /// JNI delivers the boolean argument already converted to bool, so no wrapping step is
        /// needed, unlike the object arguments elsewhere.
        /// </summary>
        static void n_SetUseLooperForCallListener_Z (IntPtr jnienv, IntPtr native__this, bool useLooperForCallListener)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetUseLooperForCallListener (useLooperForCallListener);
        }
#pragma warning restore 0169

        static IntPtr id_setUseLooperForCallListener_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='setUseLooperForCallListener' and count(parameter)=1 and parameter[1][@type='boolean']"
        [Register ("setUseLooperForCallListener", "(Z)V", "GetSetUseLooperForCallListener_ZHandler")]
        public virtual unsafe void SetUseLooperForCallListener (bool useLooperForCallListener)
        {
            // Method ID of the Java setUseLooperForCallListener(boolean), cached on first call.
            if (id_setUseLooperForCallListener_Z == IntPtr.Zero)
                id_setUseLooperForCallListener_Z = JNIEnv.GetMethodID (class_ref, "setUseLooperForCallListener", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The flag is passed as a JNI boolean, matching the "Z" in the signature.
            __args [0] = new JValue (useLooperForCallListener);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setUseLooperForCallListener_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseLooperForCallListener", "(Z)V"), __args);
        }

        /// <summary>
        /// Cached delegate through which Java calls start on a managed subclass.
        /// </summary>
        static Delegate cb_start;
#pragma warning disable 0169
        static Delegate GetStartHandler ()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
            return cb_start;
        }

        static void n_Start (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.VKRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Start ();
        }
#pragma warning restore 0169

        static IntPtr id_start;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest']/method[@name='start' and count(parameter)=0]"
        [Register ("start", "()V", "GetStartHandler")]
        public virtual unsafe void Start ()
        {
            // Method ID of the Java no-argument start, cached on first call.
            if (id_start == IntPtr.Zero)
                id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_start);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
        }

        /// <summary>
        /// Listener that routes each Java callback to an optional managed delegate. Because it
        /// derives from VKRequestListener, constructing it creates a Java object of its own
        /// registered class, and the base class's n_ handlers call the overrides below.
        /// </summary>
        internal class ActionRequestListener : VKRequestListener
        {
            /// <summary>
            /// Each delegate may be null, in which case the matching override does nothing for that
            /// event.
            /// </summary>
            readonly Action<VKResponse> onComplete;
            readonly Action<VKError> onError;
            readonly Action<VKProgressType, long, long> onProgress;
            readonly Action<VKRequest, int, int> attemptFailed;

            public ActionRequestListener (Action<VKResponse> onComplete, Action<VKError> onError,
                Action<VKRequest.VKProgressType, long, long> onProgress, Action<VKRequest, int, int> attemptFailed)
            {
                // The delegates are only stored here. None of them runs until Java calls the
                // matching listener method.
                this.onComplete = onComplete;
                this.onError = onError;
                this.onProgress = onProgress;
                this.attemptFailed = attemptFailed;
            }

            /// <summary>
            /// None of these overrides calls the base method, so the Java implementation of the
            /// listener methods is never run for this listener.
            /// </summary>
            public override void AttemptFailed (VKRequest request, int attemptNumber, int totalAttempts)
            {
                // The counts pass through unchanged. For example, a report of attempt 2 of 3
                // invokes attemptFailed(request, 2, 3).
                attemptFailed?.Invoke (request, attemptNumber, totalAttempts);
            }

            public override void OnComplete (VKResponse response)
            {
                // The response is handed on as received from Java. In ExecuteAsync this is the
                // call that completes the task.
                onComplete?.Invoke (response);
            }

            public override void OnError (VKError error)
            {
                // In ExecuteAsync this delegate faults the task, so a second report after
                // completion would reach a completion source that is already set.
                onError?.Invoke (error);
            }

            /// <summary>
            /// The byte counts pass through unchanged: 512 loaded of 2048 arrives as (progressType,
            /// 512, 2048), and a percentage must be computed by the delegate, for example 512 * 100
            /// / 2048 = 25.
            /// </summary>
            public override void OnProgress (VKRequest.VKProgressType progressType, long bytesLoaded, long bytesTotal)
            {
                onProgress?.Invoke (progressType, bytesLoaded, bytesTotal);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest$HttpMethod']"
        [global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKRequest$HttpMethod", DoNotGenerateAcw=true)]
        [global::System.Obsolete ("This class is obsoleted in this android platform")]
        public sealed class HttpMethod : global::Java.Lang.Enum {

            /// <summary>
            /// Static field ID for the Java enum constant GET, looked up on the first read of Get.
            /// </summary>
            static IntPtr GET_jfieldId;

            /// <summary>
            /// Static field ID for the Java enum constant POST, looked up on the first read of
            /// Post.
            /// </summary>
            static IntPtr POST_jfieldId;

            /// <summary>
            /// Class reference for the nested Java enum VKRequest$HttpMethod. It is cached in this
            /// class's own java_class_handle, separate from VKRequest's.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/vk/sdk/api/VKRequest$HttpMethod", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Sealed, so no managed subclass can exist; every call here is static and needs no
            /// threshold test.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (HttpMethod); }
            }

            /// <summary>
            /// Global class handle for HttpMethod; the new modifier hides the inherited field of
            /// the same name.
            /// </summary>
            internal static new IntPtr java_class_handle;

            /// <summary>
            /// Internal, so instances only come from wrapping existing Java constants, never from
            /// managed construction.
            /// </summary>
            internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_valueOf_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.HttpMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/vk/sdk/api/VKRequest$HttpMethod;", "")]
            public static unsafe global::BelmeMex.API.VKRequest.HttpMethod ValueOf (string name)
            {
                // Forwards to the static Java valueOf. A name that matches no constant, or a null
                // name, makes Java throw, and the error reaches the managed caller as an
                // exception.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/vk/sdk/api/VKRequest$HttpMethod;");
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_name);
                    // The returned constant's local reference is handed to the wrapper. The name's
                    // reference is still freed in finally on the success and the failure path.
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.HttpMethod> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            static IntPtr id_values;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.HttpMethod']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/vk/sdk/api/VKRequest$HttpMethod;", "")]
            public static unsafe global::BelmeMex.API.VKRequest.HttpMethod[] Values ()
            {
                // The Java values() returns a new array on each call. GetArray copies it into a
                // managed HttpMethod[] of wrappers and takes over the array reference.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/vk/sdk/api/VKRequest$HttpMethod;");
                return (global::BelmeMex.API.VKRequest.HttpMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::BelmeMex.API.VKRequest.HttpMethod));
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.HttpMethod']/field[@name='GET']"
            [Register ("GET")]
            public static global::BelmeMex.API.VKRequest.HttpMethod Get {
                // Each read fetches the static field again. The result always wraps the same Java
                // constant object, because Java enum constants are single instances.
                get {
                    if (GET_jfieldId == IntPtr.Zero)
                        GET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET", "Lcom/vk/sdk/api/VKRequest$HttpMethod;");
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.HttpMethod> (JNIEnv.GetStaticObjectField (class_ref, GET_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.HttpMethod']/field[@name='POST']"
            [Register ("POST")]
            public static global::BelmeMex.API.VKRequest.HttpMethod Post {
                // Read the same way as Get, but for the POST constant.
                get {
                    if (POST_jfieldId == IntPtr.Zero)
                        POST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST", "Lcom/vk/sdk/api/VKRequest$HttpMethod;");
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.HttpMethod> (JNIEnv.GetStaticObjectField (class_ref, POST_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest$VKProgressType']"
        [global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKRequest$VKProgressType", DoNotGenerateAcw=true)]
        public sealed class VKProgressType : global::Java.Lang.Enum {

            /// <summary>
            /// Static field ID for the Java constant Download, cached on the first read of
            /// Download.
            /// </summary>
            static IntPtr Download_jfieldId;

            /// <summary>
            /// Static field ID for the Java constant Upload, cached on the first read of Upload.
            /// </summary>
            static IntPtr Upload_jfieldId;

            internal static IntPtr class_ref {
                get {
                    // Resolves VKRequest$VKProgressType once and keeps its global reference in
                    // this class's own handle field.
                    return JNIEnv.FindClass ("com/vk/sdk/api/VKRequest$VKProgressType", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (VKProgressType); }
            }

            internal static new IntPtr java_class_handle;

            /// <summary>
            /// Instances are only wrappers of Java constants, which the listener handlers produce
            /// when Java reports progress.
            /// </summary>
            internal VKProgressType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_valueOf_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKProgressType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/vk/sdk/api/VKRequest$VKProgressType;", "")]
            public static unsafe global::BelmeMex.API.VKRequest.VKProgressType ValueOf (string name)
            {
                // Static valueOf lookup by constant name, with the same failure behaviour as
                // HttpMethod.ValueOf.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/vk/sdk/api/VKRequest$VKProgressType;");
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_name);
                    // The constant's local reference passes to the wrapper, and the name string is
                    // freed in finally.
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKProgressType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            static IntPtr id_values;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKProgressType']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/vk/sdk/api/VKRequest$VKProgressType;", "")]
            public static unsafe global::BelmeMex.API.VKRequest.VKProgressType[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/vk/sdk/api/VKRequest$VKProgressType;");
                // Copies the Java values() array into a managed VKProgressType[]; each call
                // returns a new managed array.
                return (global::BelmeMex.API.VKRequest.VKProgressType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::BelmeMex.API.VKRequest.VKProgressType));
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKProgressType']/field[@name='Download']"
            [Register ("Download")]
            public static global::BelmeMex.API.VKRequest.VKProgressType Download {
                get {
                    if (Download_jfieldId == IntPtr.Zero)
                        Download_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Download", "Lcom/vk/sdk/api/VKRequest$VKProgressType;");
                    // Wraps the Java Download constant; reads repeat the static field fetch but
                    // always refer to the same Java object.
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKProgressType> (JNIEnv.GetStaticObjectField (class_ref, Download_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKProgressType']/field[@name='Upload']"
            [Register ("Upload")]
            public static global::BelmeMex.API.VKRequest.VKProgressType Upload {
                get {
                    if (Upload_jfieldId == IntPtr.Zero)
                        Upload_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Upload", "Lcom/vk/sdk/api/VKRequest$VKProgressType;");
                    // Wraps the Java Upload constant in the same way.
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKProgressType> (JNIEnv.GetStaticObjectField (class_ref, Upload_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest$VKRequestListener']"
        [global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKRequest$VKRequestListener", DoNotGenerateAcw=true)]
        internal class VKRequestListenerInvoker : VKRequest.VKRequestListener {

            /// <summary>
            /// Wraps a Java listener object that has no managed subclass behind it, giving the
            /// abstract VKRequestListener a concrete type to wrap it with.
            /// </summary>
            public VKRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            /// <summary>
            /// Reports its own type as ThresholdType, so in the base listener methods GetType()
            /// equals ThresholdType and the virtual JNI call reaches the Java object's own
            /// implementation.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (VKRequestListenerInvoker); }
            }
        }

        /// <summary>
        /// Abstract wrapper for the Java listener class. Managed subclasses such as
        /// ActionRequestListener override the four callbacks, which Java reaches through the n_
        /// handlers below.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKRequest$VKRequestListener", DoNotGenerateAcw=true)]
        public abstract class VKRequestListener : global::Java.Lang.Object {

            internal static IntPtr class_ref {
                get {
                    // Resolves the nested Java class VKRequest$VKRequestListener once, caching it
                    // in the listener's own handle field.
                    return JNIEnv.FindClass ("com/vk/sdk/api/VKRequest$VKRequestListener", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (VKRequestListener); }
            }

            internal static new IntPtr java_class_handle;

            /// <summary>
            /// Wraps an existing Java listener handle. VKRequestListenerInvoker uses it when Java
            /// hands over a listener that has no managed peer.
            /// </summary>
            protected VKRequestListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Method ID of the Java no-argument listener constructor.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKRequestListener']/constructor[@name='VKRequest.VKRequestListener' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe VKRequestListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If a handle was already attached before this body ran, the Java listener exists
                // and no new one is created.
                if (Handle != IntPtr.Zero)
                    return;

                // Subclass path, as in VKRequest's constructors, but with the "()V" signature and
                // no argument block. Every managed listener, ActionRequestListener included, is
                // constructed through this branch.
                if (GetType () != typeof (VKRequestListener)) {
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
            /// Cached delegate through which Java calls attemptFailed on a managed listener
            /// subclass.
            /// </summary>
            static Delegate cb_attemptFailed_Lcom_vk_sdk_api_VKRequest_II;
#pragma warning disable 0169
            static Delegate GetAttemptFailed_Lcom_vk_sdk_api_VKRequest_IIHandler ()
            {
                if (cb_attemptFailed_Lcom_vk_sdk_api_VKRequest_II == null)
                    cb_attemptFailed_Lcom_vk_sdk_api_VKRequest_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_AttemptFailed_Lcom_vk_sdk_api_VKRequest_II);
                return cb_attemptFailed_Lcom_vk_sdk_api_VKRequest_II;
            }

            /// <summary>
            /// Java-to-managed entry for attemptFailed. It wraps the request and passes the two int
            /// counts unchanged to the virtual AttemptFailed.
            /// </summary>
            static void n_AttemptFailed_Lcom_vk_sdk_api_VKRequest_II (IntPtr jnienv, IntPtr native__this, IntPtr native_request, int attemptNumber, int totalAttempts)
            {
                global::BelmeMex.API.VKRequest.VKRequestListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::BelmeMex.API.VKRequest request = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (native_request, JniHandleOwnership.DoNotTransfer);
                __this.AttemptFailed (request, attemptNumber, totalAttempts);
            }
#pragma warning restore 0169

            static IntPtr id_attemptFailed_Lcom_vk_sdk_api_VKRequest_II;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKRequestListener']/method[@name='attemptFailed' and count(parameter)=3 and parameter[1][@type='com.vk.sdk.api.VKRequest'] and parameter[2][@type='int'] and parameter[3][@type='int']"
            [Register ("attemptFailed", "(Lcom/vk/sdk/api/VKRequest;II)V", "GetAttemptFailed_Lcom_vk_sdk_api_VKRequest_IIHandler")]
            public virtual unsafe void AttemptFailed (global::BelmeMex.API.VKRequest request, int attemptNumber, int totalAttempts)
            {
                // The base implementation forwards to the Java attemptFailed. It is reached by
                // managed callers, by VKRequestListenerInvoker instances, or by a base call from
                // an override, where the nonvirtual path avoids looping back.
                if (id_attemptFailed_Lcom_vk_sdk_api_VKRequest_II == IntPtr.Zero)
                    id_attemptFailed_Lcom_vk_sdk_api_VKRequest_II = JNIEnv.GetMethodID (class_ref, "attemptFailed", "(Lcom/vk/sdk/api/VKRequest;II)V");

                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (request);
                // The two ints go as JNI ints in signature order (II): attemptNumber first, then
                // totalAttempts.
                __args [1] = new JValue (attemptNumber);
                __args [2] = new JValue (totalAttempts);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_attemptFailed_Lcom_vk_sdk_api_VKRequest_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attemptFailed", "(Lcom/vk/sdk/api/VKRequest;II)V"), __args);
            }

            /// <summary>
            /// Cached delegate through which Java calls onComplete on a managed listener subclass.
            /// </summary>
            static Delegate cb_onComplete_Lcom_vk_sdk_api_VKResponse_;
#pragma warning disable 0169
            static Delegate GetOnComplete_Lcom_vk_sdk_api_VKResponse_Handler ()
            {
                if (cb_onComplete_Lcom_vk_sdk_api_VKResponse_ == null)
                    cb_onComplete_Lcom_vk_sdk_api_VKResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_vk_sdk_api_VKResponse_);
                return cb_onComplete_Lcom_vk_sdk_api_VKResponse_;
            }

            static void n_OnComplete_Lcom_vk_sdk_api_VKResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
            {
                global::BelmeMex.API.VKRequest.VKRequestListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The response is wrapped without ownership, because the Java caller owns the
                // reference for the duration of the call.
                global::BelmeMex.API.VKResponse response = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKResponse> (native_response, JniHandleOwnership.DoNotTransfer);
                __this.OnComplete (response);
            }
#pragma warning restore 0169

            static IntPtr id_onComplete_Lcom_vk_sdk_api_VKResponse_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKRequestListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKResponse']"
            [Register ("onComplete", "(Lcom/vk/sdk/api/VKResponse;)V", "GetOnComplete_Lcom_vk_sdk_api_VKResponse_Handler")]
            public virtual unsafe void OnComplete (global::BelmeMex.API.VKResponse response)
            {
                // Method ID of the Java onComplete(VKResponse), cached on first call.
                if (id_onComplete_Lcom_vk_sdk_api_VKResponse_ == IntPtr.Zero)
                    id_onComplete_Lcom_vk_sdk_api_VKResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/vk/sdk/api/VKResponse;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (response);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_vk_sdk_api_VKResponse_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/vk/sdk/api/VKResponse;)V"), __args);
            }

            /// <summary>
            /// Cached delegate through which Java calls onError on a managed listener subclass.
            /// </summary>
            static Delegate cb_onError_Lcom_vk_sdk_api_VKError_;
#pragma warning disable 0169
            static Delegate GetOnError_Lcom_vk_sdk_api_VKError_Handler ()
            {
                if (cb_onError_Lcom_vk_sdk_api_VKError_ == null)
                    cb_onError_Lcom_vk_sdk_api_VKError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_vk_sdk_api_VKError_);
                return cb_onError_Lcom_vk_sdk_api_VKError_;
            }

            static void n_OnError_Lcom_vk_sdk_api_VKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
            {
                global::BelmeMex.API.VKRequest.VKRequestListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The error is wrapped as a managed VKError. ExecuteAsync later uses it to build
                // its VKException.
                global::BelmeMex.API.VKError error = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (native_error, JniHandleOwnership.DoNotTransfer);
                __this.OnError (error);
            }
#pragma warning restore 0169

            static IntPtr id_onError_Lcom_vk_sdk_api_VKError_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKRequestListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKError']"
            [Register ("onError", "(Lcom/vk/sdk/api/VKError;)V", "GetOnError_Lcom_vk_sdk_api_VKError_Handler")]
            public virtual unsafe void OnError (global::BelmeMex.API.VKError error)
            {
                // Method ID of the Java onError(VKError), cached on first call.
                if (id_onError_Lcom_vk_sdk_api_VKError_ == IntPtr.Zero)
                    id_onError_Lcom_vk_sdk_api_VKError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/vk/sdk/api/VKError;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (error);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_vk_sdk_api_VKError_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Lcom/vk/sdk/api/VKError;)V"), __args);
            }

            /// <summary>
            /// Cached delegate through which Java calls onProgress on a managed listener subclass.
            /// Its delegate type takes the two Java longs as C# long values.
            /// </summary>
            static Delegate cb_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ;
#pragma warning disable 0169
            static Delegate GetOnProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJHandler ()
            {
                if (cb_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ == null)
                    cb_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ);
                return cb_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ;
            }

            /// <summary>
            /// The progress type arrives as a Java enum reference and is wrapped as VKProgressType.
            /// Its wrapper refers to the same Java constant that VKProgressType.Download or Upload
            /// returns.
            /// </summary>
            static void n_OnProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_progressType, long bytesLoaded, long bytesTotal)
            {
                global::BelmeMex.API.VKRequest.VKRequestListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::BelmeMex.API.VKRequest.VKProgressType progressType = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest.VKProgressType> (native_progressType, JniHandleOwnership.DoNotTransfer);
                __this.OnProgress (progressType, bytesLoaded, bytesTotal);
            }
#pragma warning restore 0169

            static IntPtr id_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKRequest.VKRequestListener']/method[@name='onProgress' and count(parameter)=3 and parameter[1][@type='com.vk.sdk.api.VKRequest.VKProgressType'] and parameter[2][@type='long'] and parameter[3][@type='long']"
            [Register ("onProgress", "(Lcom/vk/sdk/api/VKRequest$VKProgressType;JJ)V", "GetOnProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJHandler")]
            public virtual unsafe void OnProgress (global::BelmeMex.API.VKRequest.VKProgressType progressType, long bytesLoaded, long bytesTotal)
            {
                // Method ID of the Java onProgress(VKProgressType, long, long), cached on first
                // call.
                if (id_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ == IntPtr.Zero)
                    id_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ = JNIEnv.GetMethodID (class_ref, "onProgress", "(Lcom/vk/sdk/api/VKRequest$VKProgressType;JJ)V");
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (progressType);
                // Both counts go as JNI longs ("JJ"), so values above the int range, such as
                // 3000000000 bytes, pass through without truncation.
                __args [1] = new JValue (bytesLoaded);
                __args [2] = new JValue (bytesTotal);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onProgress_Lcom_vk_sdk_api_VKRequest_VKProgressType_JJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(Lcom/vk/sdk/api/VKRequest$VKProgressType;JJ)V"), __args);
            }

        }

    }
}
