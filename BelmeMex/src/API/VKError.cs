/*
 * Exposes a Java com/vk/sdk/api/VKError object to C# through JNI. Each property reads or writes
 * one Java instance field, the constructors create the Java object, and the methods forward calls
 * across the boundary. Field and method IDs are looked up lazily and cached in static fields, and
 * every lookup goes through the class reference from class_ref. Reference-typed values cross the
 * boundary as local references. Getters hand them to a wrapper with TransferLocalRef, while
 * setters and constructors delete them in a finally block. Java can also call AnswerCaptcha
 * through the callback named in its Register attribute, so a managed subclass can override it.
 */
using Android.Runtime;
using Java.Interop;
using Org.Json;
using System;
using System.Collections;
using System.Collections.Generic;


namespace BelmeMex.API {

	[global::Android.Runtime.Register ("com/vk/sdk/api/VKError", DoNotGenerateAcw=true)]
	public class VKError : VKObject {
		/// <summary>
		/// Cached JNI field ID for apiError. IntPtr.Zero means it is not yet resolved, so the first
		/// get or set looks it up and later accesses reuse it; the other jfieldId fields follow the
		/// same rule.
		/// </summary>
		static IntPtr apiError_jfieldId;

		[Register ("apiError")]
		public BelmeMex.API.VKError ApiError {
			get {
				if (apiError_jfieldId == IntPtr.Zero)
					apiError_jfieldId = JNIEnv.GetFieldID (class_ref, "apiError", "Lcom/vk/sdk/api/VKError;");
				// GetObjectField returns a new local reference, and TransferLocalRef gives it to
				// the returned wrapper, so a read does not leave a local reference behind. Each
				// read goes to Java, so a change made on the Java side is seen at once.
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKError>(JNIEnv.GetObjectField(Handle, apiError_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (apiError_jfieldId == IntPtr.Zero)
					apiError_jfieldId = JNIEnv.GetFieldID (class_ref, "apiError", "Lcom/vk/sdk/api/VKError;");
				// ToLocalJniHandle makes a fresh local reference for the value. After SetField the
				// Java field holds its own reference, so the local one is deleted in finally, even
				// if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, apiError_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr captchaImg_jfieldId;

		[Register ("captchaImg")]
		public string CaptchaImg {
			get {
				if (captchaImg_jfieldId == IntPtr.Zero)
					captchaImg_jfieldId = JNIEnv.GetFieldID (class_ref, "captchaImg", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField(Handle, captchaImg_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (captchaImg_jfieldId == IntPtr.Zero)
					captchaImg_jfieldId = JNIEnv.GetFieldID (class_ref, "captchaImg", "Ljava/lang/String;");
				// NewString copies the managed string into a new Java string. Its local reference
				// is freed after the store, as in the ApiError setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, captchaImg_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr captchaSid_jfieldId;

		[Register ("captchaSid")]
		public string CaptchaSid {
			get {
				if (captchaSid_jfieldId == IntPtr.Zero)
					captchaSid_jfieldId = JNIEnv.GetFieldID (class_ref, "captchaSid", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField(Handle, captchaSid_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (captchaSid_jfieldId == IntPtr.Zero)
					captchaSid_jfieldId = JNIEnv.GetFieldID (class_ref, "captchaSid", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, captchaSid_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// These are C# consts, so callers compile the numbers in and never read them from Java;
		/// each Register name ties a value to its Java field name.
		/// </summary>
		[Register ("VK_API_ERROR")]
		public const int VkApiError = -101;
		[Register ("VK_CANCELED")]
		public const int VkCanceled = -102;
		[Register ("VK_JSON_FAILED")]
		public const int VkJsonFailed = -104;
		[Register ("VK_REQUEST_HTTP_FAILED")]
		public const int VkRequestHttpFailed = -105;
		[Register ("VK_REQUEST_NOT_PREPARED")]
		public const int VkRequestNotPrepared = -103;
		static IntPtr errorCode_jfieldId;

		[Register ("errorCode")]
		public int ErrorCode {
			get {
				if (errorCode_jfieldId == IntPtr.Zero)
					errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
				// An int field needs no reference handling: GetIntField returns the value
				// directly, and the setter stores it with no local reference to free.
				return JNIEnv.GetIntField (Handle, errorCode_jfieldId);
			}
			set {
				if (errorCode_jfieldId == IntPtr.Zero)
					errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
				JNIEnv.SetField (Handle, errorCode_jfieldId, value);
			}
		}

		static IntPtr errorMessage_jfieldId;

		[Register ("errorMessage")]
		public string ErrorMessage {
			get {
				if (errorMessage_jfieldId == IntPtr.Zero)
					errorMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "errorMessage", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField(Handle, errorMessage_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (errorMessage_jfieldId == IntPtr.Zero)
					errorMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "errorMessage", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, errorMessage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr errorReason_jfieldId;

		[Register ("errorReason")]
		public string ErrorReason {
			get {
				if (errorReason_jfieldId == IntPtr.Zero)
					errorReason_jfieldId = JNIEnv.GetFieldID (class_ref, "errorReason", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField(Handle, errorReason_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (errorReason_jfieldId == IntPtr.Zero)
					errorReason_jfieldId = JNIEnv.GetFieldID (class_ref, "errorReason", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, errorReason_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr httpError_jfieldId;

		[Register ("httpError")]
		public global::Java.Lang.Exception HttpError {
			get {
				if (httpError_jfieldId == IntPtr.Zero)
					httpError_jfieldId = JNIEnv.GetFieldID (class_ref, "httpError", "Ljava/lang/Exception;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(JNIEnv.GetObjectField(Handle, httpError_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (httpError_jfieldId == IntPtr.Zero)
					httpError_jfieldId = JNIEnv.GetFieldID (class_ref, "httpError", "Ljava/lang/Exception;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, httpError_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr redirectUri_jfieldId;

		[Register ("redirectUri")]
		public string RedirectUri {
			get {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField(Handle, redirectUri_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, redirectUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr request_jfieldId;

		[Register ("request")]
		public BelmeMex.API.VKRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/vk/sdk/api/VKRequest;");
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest>(JNIEnv.GetObjectField(Handle, request_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/vk/sdk/api/VKRequest;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr requestParams_jfieldId;

		[Register ("requestParams")]
		public IList RequestParams {
			get {
				if (requestParams_jfieldId == IntPtr.Zero)
					requestParams_jfieldId = JNIEnv.GetFieldID (class_ref, "requestParams", "Ljava/util/ArrayList;");
				// The Java field is declared as java.util.ArrayList. JavaList.FromJniHandle wraps
				// it as an IList backed by the Java list, and takes over the local reference.
				return JavaList.FromJniHandle (JNIEnv.GetObjectField(Handle, requestParams_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (requestParams_jfieldId == IntPtr.Zero)
					requestParams_jfieldId = JNIEnv.GetFieldID (class_ref, "requestParams", "Ljava/util/ArrayList;");
				// JavaList.ToLocalJniHandle turns any IList into a Java list reference, so a plain
				// managed list can be assigned; that local reference is freed after the store.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, requestParams_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Holds the class reference once FindClass has filled it; every field, method and
		/// constructor ID in this type is resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// Because java_class_handle is passed by ref, the class is looked up only while it
				// is still zero and is reused afterwards.
				return JNIEnv.FindClass ("com/vk/sdk/api/VKError", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let AnswerCaptcha tell whether the runtime type is
		/// exactly VKError or a managed subclass, and so choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKError); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when GetObject builds a peer; transfer says
		/// what this wrapper does with the given reference.
		/// </summary>
		protected VKError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKError']/constructor[@name='VKError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe VKError (int errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorCode);
			// A managed subclass has its own Java type, so the instance is created from GetType()
			// and the signature string rather than from the cached VKError constructor ID.
			if (GetType () != typeof (VKError)) {
				// StartCreateInstance allocates the object, and SetHandle binds it before
				// FinishCreateInstance runs the Java constructor, so calls back into managed code
				// during construction find this peer.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static IntPtr id_ctor_Ljava_util_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKError']/constructor[@name='VKError' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe VKError (global::System.Collections.Generic.IDictionary<string, string> queryParams) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary is converted to a local java.util.Map reference before either
			// creation path. Both paths return inside try, so finally frees it in every case.
			IntPtr native_queryParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (queryParams);
			try {
				const string __id = "(Ljava/util/Map;)V";
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_queryParams);
				if (GetType () != typeof (VKError)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_queryParams);
			}
		}

		static IntPtr id_ctor_Lorg_json_JSONObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKError']/constructor[@name='VKError' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe VKError (global::Org.Json.JSONObject json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/json/JSONObject;)V";
			JValue* __args = stackalloc JValue [1];
			// JValue takes the JSONObject's existing handle, so unlike the Map constructor there
			// is no local reference to free here.
			__args [0] = new JValue (json);
			if (GetType () != typeof (VKError)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

		static Delegate cb_answerCaptcha_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named in AnswerCaptcha's Register attribute. It is built once and
		/// kept in a static field, so it stays reachable while Java holds a pointer to it.
		/// </summary>
		static Delegate GetAnswerCaptcha_Ljava_lang_String_Handler ()
		{
			if (cb_answerCaptcha_Ljava_lang_String_ == null)
				cb_answerCaptcha_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnswerCaptcha_Ljava_lang_String_);
			return cb_answerCaptcha_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes answerCaptcha on an object with a managed peer. It finds the peer
		/// for native__this and reads the string without taking ownership, because both references
		/// belong to the calling JNI frame, then makes the virtual AnswerCaptcha call.
		/// </summary>
		static void n_AnswerCaptcha_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userEnteredCode)
		{
			BelmeMex.API.VKError __this = global::Java.Lang.Object.GetObject<BelmeMex.API.VKError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userEnteredCode = JNIEnv.GetString (native_userEnteredCode, JniHandleOwnership.DoNotTransfer);
			__this.AnswerCaptcha (userEnteredCode);
		}
#pragma warning restore 0169

		static IntPtr id_answerCaptcha_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKError']/method[@name='answerCaptcha' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("answerCaptcha", "(Ljava/lang/String;)V", "GetAnswerCaptcha_Ljava_lang_String_Handler")]
		public virtual unsafe void AnswerCaptcha (string userEnteredCode)
		{
			if (id_answerCaptcha_Ljava_lang_String_ == IntPtr.Zero)
				id_answerCaptcha_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "answerCaptcha", "(Ljava/lang/String;)V");
			// The managed string becomes a new Java string local reference, which is freed in
			// finally after the call.
			IntPtr native_userEnteredCode = JNIEnv.NewString (userEnteredCode);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_userEnteredCode);
				// For the exact binding type, a virtual call lets Java dispatch normally. For a
				// managed subclass, a nonvirtual call reaches the Java VKError implementation, so
				// an override that calls base does not loop back through n_AnswerCaptcha. That
				// path looks up the method ID on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_answerCaptcha_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "answerCaptcha", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userEnteredCode);
			}
		}

		static IntPtr id_getRegisteredError_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKError']/method[@name='getRegisteredError' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getRegisteredError", "(J)Lcom/vk/sdk/api/VKError;", "")]
		public static unsafe BelmeMex.API.VKError GetRegisteredError (long requestId)
		{
			if (id_getRegisteredError_J == IntPtr.Zero)
				id_getRegisteredError_J = JNIEnv.GetStaticMethodID (class_ref, "getRegisteredError", "(J)Lcom/vk/sdk/api/VKError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (requestId);
			// requestId is passed as a Java long, matching the J in the signature, and the
			// returned local reference is handed to the wrapper.
			return global::Java.Lang.Object.GetObject<BelmeMex.API.VKError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRegisteredError_J, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
