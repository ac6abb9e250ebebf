/*
 * Exposes a Java object to managed code through JNI, reading and writing two of its fields and
 * calling its methods on the object behind Handle. Each member looks up its field or method ID
 * through class_ref on first use and caches it in a static for later calls. The virtual members
 * dispatch virtually only when the runtime type is exactly VKHttpOperation; for managed subclasses
 * they call the Java implementation non-virtually. The static n_* callbacks are handed out by the
 * Get*Handler methods named in the Register attributes, so Java can reach managed overrides: each
 * recovers the managed instance from the Java pointer and forwards the call. The public
 * constructor must finish creating the Java peer before any member touches Handle.
 */
using System;
using Android.Runtime;
using BelmeMex.API;

namespace BelmeMex.API.HTTPClient {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpOperation']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKHttpOperation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ResponseType"})]
	public class VKHttpOperation : global::BelmeMex.API.HTTPClient.VKAbstractOperation {

		// Field ID for mLastException, shared by the getter and setter; it stays zero until the
		// first access, and every later access reuses it.
		static IntPtr mLastException_jfieldId;

		[Register ("mLastException")]
		protected global::Java.Lang.Exception MLastException {
			get {
				// The ID is looked up lazily through class_ref, so the first access also resolves
				// the Java class.
				if (mLastException_jfieldId == IntPtr.Zero)
					mLastException_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastException", "Ljava/lang/Exception;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, so no DeleteLocalRef is needed here; a null Java field gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (JNIEnv.GetObjectField (Handle, mLastException_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mLastException_jfieldId == IntPtr.Zero)
					mLastException_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastException", "Ljava/lang/Exception;");
				// ToLocalJniHandle makes a temporary local reference to the value. The finally
				// block frees it even if SetField throws, and the Java field keeps its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mLastException_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Field ID for response, cached the same way as mLastException_jfieldId and shared by both
		// accessors.
		static IntPtr response_jfieldId;
		
		[Register ("response")]
		public global::BelmeMex.API.HTTPClient.VKHttpClient.VKHttpResponse Response {
			get {
				if (response_jfieldId == IntPtr.Zero)
					response_jfieldId = JNIEnv.GetFieldID (class_ref, "response", "Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHttpResponse;");
				// Ownership of the local reference moves to the returned wrapper, as in
				// MLastException.
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpClient.VKHttpResponse> (JNIEnv.GetObjectField (Handle, response_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (response_jfieldId == IntPtr.Zero)
					response_jfieldId = JNIEnv.GetFieldID (class_ref, "response", "Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHttpResponse;");
				// The temporary local reference exists only for the SetField call and is released
				// in the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, response_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// FindClass receives this static by ref and fills it on the first lookup, so later reads
		// of class_ref reuse the stored class handle.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKHttpOperation", ref java_class_handle);
			}
		}

		// Each member compares GetType() with ThresholdType to choose between a virtual call and a
		// non-virtual call on this class.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKHttpOperation); }
		}

		// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		// javaReference and must release it.
		protected VKHttpOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Cached constructor ID, used only when the exact type VKHttpOperation is being
		// constructed.
		static IntPtr id_ctor_Lcom_vk_sdk_api_httpClient_VKHttpClient_VKHTTPRequest_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpOperation']/constructor[@name='VKHttpOperation' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.httpClient.VKHttpClient.VKHTTPRequest']]"
		[Register (".ctor", "(Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;)V", "")]
		public VKHttpOperation (global::BelmeMex.API.HTTPClient.VKHttpClient.VKHTTPRequest uriRequest)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor already bound a Java object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				unsafe {
					// The request is passed as the single JNI argument, packed in a stack buffer
					// that is valid only within this constructor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (uriRequest);
					// For a managed subclass, StartCreateInstance is given the managed type and
					// the constructor signature, so the Java object comes from the class
					// registered for that subclass rather than from class_ref.
					if (GetType () != typeof (VKHttpOperation)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance runs the Java constructor on the new handle; the
						// return keeps the exact-type path below from creating a second object.
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;)V", __args);
						return;
					}

					// Exact-type path: the constructor ID is resolved against class_ref once and
					// then reused.
					if (id_ctor_Lcom_vk_sdk_api_httpClient_VKHttpClient_VKHTTPRequest_ == IntPtr.Zero)
						id_ctor_Lcom_vk_sdk_api_httpClient_VKHttpClient_VKHTTPRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_vk_sdk_api_httpClient_VKHttpClient_VKHTTPRequest_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_vk_sdk_api_httpClient_VKHttpClient_VKHTTPRequest_, __args);
				}
			} finally {
			}
		}

		// The delegate is created once and then cached; GetGetResponseStringHandler, named in the
		// Register attribute on ResponseString, returns it.
		static Delegate cb_getResponseString;
#pragma warning disable 0169
		static Delegate GetGetResponseStringHandler ()
		{
			if (cb_getResponseString == null)
				cb_getResponseString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseString);
			return cb_getResponseString;
		}

		// Entry point when Java calls getResponseString on an object bound to a managed instance.
		// DoNotTransfer is used because the caller still owns native__this, and NewString builds
		// the Java string that is returned.
		static IntPtr n_GetResponseString (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.HTTPClient.VKHttpOperation __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResponseString);
		}
#pragma warning restore 0169

		// Method ID for getResponseString, used only on the virtual-call path.
		static IntPtr id_getResponseString;
		public virtual unsafe string ResponseString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpOperation']/method[@name='getResponseString' and count(parameter)=0]"
			[Register ("getResponseString", "()Ljava/lang/String;", "GetGetResponseStringHandler")]
			get {
				if (id_getResponseString == IntPtr.Zero)
					id_getResponseString = JNIEnv.GetMethodID (class_ref, "getResponseString", "()Ljava/lang/String;");
				// If a managed subclass overrides ResponseString and calls base, GetType() differs
				// from ThresholdType, so the getter takes the non-virtual path. It runs Java's own
				// getResponseString instead of dispatching back through n_GetResponseString into
				// the override, which would recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResponseString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the getResultObject callback, built at most once.
		static Delegate cb_getResultObject;
#pragma warning disable 0169
		static Delegate GetGetResultObjectHandler ()
		{
			if (cb_getResultObject == null)
				cb_getResultObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultObject);
			return cb_getResultObject;
		}

		static IntPtr n_GetResultObject (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.HTTPClient.VKHttpOperation __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference, which is the Java
			// caller's return value.
			return JNIEnv.ToLocalJniHandle (__this.ResultObject);
		}
#pragma warning restore 0169

		static IntPtr id_getResultObject;
		// Overrides the base member. The Java result is wrapped as a plain Java.Lang.Object, so
		// callers convert it to a concrete type themselves.
		public override unsafe global::Java.Lang.Object ResultObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpOperation']/method[@name='getResultObject' and count(parameter)=0]"
			[Register ("getResultObject", "()Ljava/lang/Object;", "GetGetResultObjectHandler")]
			get {
				if (id_getResultObject == IntPtr.Zero)
					id_getResultObject = JNIEnv.GetMethodID (class_ref, "getResultObject", "()Ljava/lang/Object;");
				// Same dispatch rule as ResponseString: a virtual call only for the exact type;
				// otherwise a non-virtual call with a method ID looked up on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getResultObject), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultObject", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the getUriRequest callback.
		static Delegate cb_getUriRequest;
#pragma warning disable 0169
		static Delegate GetGetUriRequestHandler ()
		{
			if (cb_getUriRequest == null)
				cb_getUriRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUriRequest);
			return cb_getUriRequest;
		}

		static IntPtr n_GetUriRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.HTTPClient.VKHttpOperation __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property's value to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.UriRequest);
		}
#pragma warning restore 0169

		static IntPtr id_getUriRequest;
		public virtual unsafe global::BelmeMex.API.HTTPClient.VKHttpClient.VKHTTPRequest UriRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpOperation']/method[@name='getUriRequest' and count(parameter)=0]"
			[Register ("getUriRequest", "()Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;", "GetGetUriRequestHandler")]
			get {
				// The ID is cached here, but the non-virtual branch below resolves it again on
				// every call.
				if (id_getUriRequest == IntPtr.Zero)
					id_getUriRequest = JNIEnv.GetMethodID (class_ref, "getUriRequest", "()Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpClient.VKHTTPRequest> (JNIEnv.CallObjectMethod (Handle, id_getUriRequest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpClient.VKHTTPRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUriRequest", "()Lcom/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the generateError callback, which takes one argument beyond jnienv
		// and this.
		static Delegate cb_generateError_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetGenerateError_Ljava_lang_Exception_Handler ()
		{
			if (cb_generateError_Ljava_lang_Exception_ == null)
				cb_generateError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateError_Ljava_lang_Exception_);
			return cb_generateError_Ljava_lang_Exception_;
		}

		static IntPtr n_GenerateError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::BelmeMex.API.HTTPClient.VKHttpOperation __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception pointer is also borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer, like native__this.
			global::Java.Lang.Exception e = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_e, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateError (e));
		}
#pragma warning restore 0169

		static IntPtr id_generateError_Ljava_lang_Exception_;
		// Turns a Java exception into a VKError by calling the Java method. The exception travels
		// as the single JValue argument, and the returned reference is handed to the wrapper in
		// __ret.
		[Register ("generateError", "(Ljava/lang/Exception;)Lcom/vk/sdk/api/VKError;", "GetGenerateError_Ljava_lang_Exception_Handler")]
		protected virtual unsafe global::BelmeMex.API.VKError GenerateError (global::Java.Lang.Exception e)
		{
			if (id_generateError_Ljava_lang_Exception_ == IntPtr.Zero)
				id_generateError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "generateError", "(Ljava/lang/Exception;)Lcom/vk/sdk/api/VKError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			global::BelmeMex.API.VKError __ret;
			// A managed override that calls base lands on the non-virtual branch, so the Java
			// implementation runs instead of dispatching back into the override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (JNIEnv.CallObjectMethod (Handle, id_generateError_Ljava_lang_Exception_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateError", "(Ljava/lang/Exception;)Lcom/vk/sdk/api/VKError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Cached delegate for the getResponseData callback.
		static Delegate cb_getResponseData;
#pragma warning disable 0169
		static Delegate GetGetResponseDataHandler ()
		{
			if (cb_getResponseData == null)
				cb_getResponseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseData);
			return cb_getResponseData;
		}

		static IntPtr n_GetResponseData (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.HTTPClient.VKHttpOperation __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed byte array returned by the override into a Java byte[]
			// for the Java caller.
			return JNIEnv.NewArray (__this.GetResponseData ());
		}
#pragma warning restore 0169

		static IntPtr id_getResponseData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpOperation']/method[@name='getResponseData' and count(parameter)=0]"
		[Register ("getResponseData", "()[B", "GetGetResponseDataHandler")]
		public virtual unsafe byte[] GetResponseData ()
		{
			// The signature ()[B means the Java method returns a byte array.
			if (id_getResponseData == IntPtr.Zero)
				id_getResponseData = JNIEnv.GetMethodID (class_ref, "getResponseData", "()[B");
			// GetArray reads the returned Java byte[] as elements of type byte. TransferLocalRef
			// lets it release the local reference, and the result is cast to byte[].
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getResponseData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_postExecution;
#pragma warning disable 0169
		// Returns the cached callback for postExecution, whose delegate returns a bool instead of
		// a handle.
		static Delegate GetPostExecutionHandler ()
		{
			if (cb_postExecution == null)
				cb_postExecution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PostExecution);
			return cb_postExecution;
		}

		// The boolean passes straight back to Java, so no reference conversion is needed.
		static bool n_PostExecution (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.HTTPClient.VKHttpOperation __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PostExecution ();
		}
#pragma warning restore 0169

		static IntPtr id_postExecution;
		// Calls the Java postExecution and returns its boolean result through the same dispatch
		// rule as the other virtual members.
		[Register ("postExecution", "()Z", "GetPostExecutionHandler")]
		protected virtual unsafe bool PostExecution ()
		{
			if (id_postExecution == IntPtr.Zero)
				id_postExecution = JNIEnv.GetMethodID (class_ref, "postExecution", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_postExecution);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postExecution", "()Z"));
		}

		// Cached delegate for the setHttpOperationListener callback, whose delegate returns
		// nothing.
		static Delegate cb_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_;
#pragma warning disable 0169
		static Delegate GetSetHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_Handler ()
		{
			if (cb_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_ == null)
				cb_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_);
			return cb_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_;
		}

		static void n_SetHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::BelmeMex.API.HTTPClient.VKHttpOperation __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKHttpOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener pointer is borrowed from the Java caller, so the wrapper does not take
			// ownership of it.
			global::BelmeMex.API.HTTPClient.VKAbstractOperation.VKAbstractCompleteListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKAbstractOperation.VKAbstractCompleteListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetHttpOperationListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_;
		// The Java method is generic, with OperationType bounded by VKHttpOperation. That
		// parameter is only recorded in the attribute, and the C# method takes the non-generic
		// listener type.
		[Register ("setHttpOperationListener", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKAbstractCompleteListener;)V", "GetSetHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"OperationType extends com.vk.sdk.api.httpClient.VKHttpOperation"})]
		public virtual unsafe void SetHttpOperationListener (global::BelmeMex.API.HTTPClient.VKAbstractOperation.VKAbstractCompleteListener listener)
		{
			if (id_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_ == IntPtr.Zero)
				id_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_ = JNIEnv.GetMethodID (class_ref, "setHttpOperationListener", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKAbstractCompleteListener;)V");
			// The listener is passed as the single JValue argument, and the stack buffer lasts
			// only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// Calls the Java method directly for the exact type; for managed subclasses it makes a
			// non-virtual call with an ID looked up each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setHttpOperationListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKAbstractCompleteListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHttpOperationListener", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKAbstractCompleteListener;)V"), __args);
		}

	}
}
