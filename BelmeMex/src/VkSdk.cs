/*
 * Wraps the Java class com/vk/sdk/VKAccessToken over JNI so managed code can read and write the
 * fields of the Java object behind Handle and call its methods. Each accessor and method looks up
 * its JNI field or method ID on first use, stores it in a static, and reuses it afterward. All
 * lookups go through class_ref, which caches the class handle itself. Instance methods call
 * virtually when the runtime type is exactly VKAccessToken, and otherwise call the ThresholdClass
 * implementation non-virtually, so a managed subclass whose override calls base does not loop back
 * into itself. The n_* methods and their Get*Handler factories carry calls the other way, from
 * Java into managed overrides, and every string or array argument turned into a JNI local
 * reference is deleted in a finally block.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Widget;
using Android.Content;
using Android.Views;
using Java.IO;
using Java.Interop;
using Java.Lang;

namespace BelmeMex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']"
	[global::Android.Runtime.Register("com/vk/sdk/VKAccessToken", DoNotGenerateAcw=true)]
	public class VKAccessToken : global::Java.Lang.Object
	{
		/// <summary>
		/// Each constant holds the value of the Java static field named in its Register attribute.
		/// Several getters below reuse CreatedKey, EmailKey and SecretKey as JNI field names,
		/// because those values are the same as the Java instance field names. Changing one of
		/// those constants would therefore also break that field's lookup.
		/// </summary>
		[Register ("ACCESS_TOKEN")]
		public const string AccessTokenKey = "access_token";

		[Register ("CREATED")]
		public const string CreatedKey = "created";

		[Register ("EMAIL")]
		public const string EmailKey = "email";

		[Register ("EXPIRES_IN")]
		public const string ExpiresInKey = "expires_in";

		[Register ("HTTPS_REQUIRED")]
		public const string HttpsRequiredKey = "https_required";

		[Register ("SCOPE")]
		public const string ScopeKey = "scope";

		[Register ("SECRET")]
		public const string SecretKey = "secret";

		[Register ("SUCCESS")]
		public const string SuccessKey = "success";

		[Register ("USER_ID")]
		public const string UserIdKey = "user_id";

		/// <summary>
		/// Cached JNI field IDs, one for each wrapped Java instance field. Each stays IntPtr.Zero
		/// until its property is first read or written. A field ID belongs to the class rather than
		/// to an object, so one static serves every instance.
		/// </summary>
		static IntPtr accessToken_jfieldId;
		static IntPtr created_jfieldId;
		static IntPtr email_jfieldId;
		static IntPtr expiresIn_jfieldId;
		static IntPtr httpsRequired_jfieldId;
		static IntPtr secret_jfieldId;
		static IntPtr userId_jfieldId;

		/// <summary>
		/// GetObjectField returns a local reference to a java.lang.String. With TransferLocalRef,
		/// GetString converts it to a managed string and releases the reference, so repeated reads
		/// do not pile up local references.
		/// </summary>
		[Register ("accessToken")]
		public string AccessToken {
			get {
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, accessToken_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The getter and the setter share the same lazy ID lookup, so whichever accessor runs
			// first fills the cache for both.
			set {
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				// NewString creates a new local reference just for this call. The finally block
				// deletes it even if SetField throws; once the value is stored, the Java field
				// holds the string without needing this handle.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, accessToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// "J" is the JNI signature for a Java long, so the value passes through as a 64-bit
		/// integer with no reference handling.
		/// </summary>
		[Register ("created")]
		public long Created {
			get {
				if (created_jfieldId == IntPtr.Zero)
					created_jfieldId = JNIEnv.GetFieldID (class_ref, CreatedKey, "J");
				return JNIEnv.GetLongField (Handle, created_jfieldId);
			}
			set {
				if (created_jfieldId == IntPtr.Zero)
					created_jfieldId = JNIEnv.GetFieldID (class_ref, CreatedKey, "J");
				JNIEnv.SetField (Handle, created_jfieldId, value);
			}
		}

		[Register ("email")]
		public string Email {
			get {
				if (email_jfieldId == IntPtr.Zero)
					email_jfieldId = JNIEnv.GetFieldID (class_ref, EmailKey, "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, email_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (email_jfieldId == IntPtr.Zero)
					email_jfieldId = JNIEnv.GetFieldID (class_ref, EmailKey, "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, email_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// "I" marks a 32-bit Java int field. Unlike the string fields, the field name here is a
		/// literal, because no constant in this class holds "expiresIn".
		/// </summary>
		[Register ("expiresIn")]
		public int ExpiresIn {
			get {
				if (expiresIn_jfieldId == IntPtr.Zero)
					expiresIn_jfieldId = JNIEnv.GetFieldID (class_ref, "expiresIn", "I");
				return JNIEnv.GetIntField (Handle, expiresIn_jfieldId);
			}
			set {
				if (expiresIn_jfieldId == IntPtr.Zero)
					expiresIn_jfieldId = JNIEnv.GetFieldID (class_ref, "expiresIn", "I");
				JNIEnv.SetField (Handle, expiresIn_jfieldId, value);
			}
		}

		/// <summary>
		/// "Z" is the JNI signature for a Java boolean. It maps directly to bool with no reference
		/// handling.
		/// </summary>
		[Register ("httpsRequired")]
		public bool HttpsRequired {
			get {
				if (httpsRequired_jfieldId == IntPtr.Zero)
					httpsRequired_jfieldId = JNIEnv.GetFieldID (class_ref, "httpsRequired", "Z");
				return JNIEnv.GetBooleanField (Handle, httpsRequired_jfieldId);
			}
			set {
				if (httpsRequired_jfieldId == IntPtr.Zero)
					httpsRequired_jfieldId = JNIEnv.GetFieldID (class_ref, "httpsRequired", "Z");
				JNIEnv.SetField (Handle, httpsRequired_jfieldId, value);
			}
		}

		/// <summary>
		/// Follows the same pattern as AccessToken: a lazy field ID, with the string handle
		/// released on read and a temporary local reference deleted on write.
		/// </summary>
		[Register ("secret")]
		public string Secret {
			get {
				if (secret_jfieldId == IntPtr.Zero)
					secret_jfieldId = JNIEnv.GetFieldID (class_ref, SecretKey, "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, secret_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (secret_jfieldId == IntPtr.Zero)
					secret_jfieldId = JNIEnv.GetFieldID (class_ref, SecretKey, "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, secret_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the same string-field pattern as AccessToken and Secret. The name "userId" is
		/// written out as a literal, because UserIdKey holds a different spelling.
		/// </summary>
		[Register ("userId")]
		public string UserId {
			get {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, userId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, userId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FindClass fills java_class_handle through the ref parameter on its first call and
		/// returns the stored handle on later calls. Every method and field lookup in this class
		/// depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/VKAccessToken", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the instance methods compare against when they
		/// choose between a virtual call and a non-virtual call on this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKAccessToken); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. transfer says whether this wrapper
		/// takes over javaReference; the static factories below pass TransferLocalRef so that the
		/// new wrapper owns the returned reference.
		/// </summary>
		protected VKAccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// currentToken is static on the Java side, so the ID comes from GetStaticMethodID and the
		/// call goes to class_ref with no instance. Each read calls Java again instead of caching
		/// the token.
		/// </summary>
		static IntPtr id_currentToken;
		public static VKAccessToken CurrentToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='currentToken' and count(parameter)=0]"
			[Register ("currentToken", "()Lcom/vk/sdk/VKAccessToken;", "GetGetCurrentTokenHandler")]
			get {
				if (id_currentToken == IntPtr.Zero)
					id_currentToken = JNIEnv.GetStaticMethodID (class_ref, "currentToken", "()Lcom/vk/sdk/VKAccessToken;");
			return global::Java.Lang.Object.GetObject<VKAccessToken>(JNIEnv.CallStaticObjectMethod  (class_ref, id_currentToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate is built once by GetIsExpiredHandler and kept here. n_IsExpired is what
		/// Java calls when a managed subclass overrides IsExpired. It finds the managed peer of
		/// native__this with DoNotTransfer, because Java keeps ownership of that reference, and
		/// then reads the property, so the override runs.
		/// </summary>
		static Delegate cb_isExpired;
#pragma warning disable 0169
		static Delegate GetIsExpiredHandler ()
		{
			if (cb_isExpired == null)
				cb_isExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpired);
			return cb_isExpired;
		}

		static bool n_IsExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExpired;
		}
#pragma warning restore 0169

		static IntPtr id_isExpired;
		public virtual bool IsExpired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='isExpired' and count(parameter)=0]"
			[Register ("isExpired", "()Z", "GetIsExpiredHandler")]
			get {
				// id_isExpired is used only on the virtual path. The non-virtual branch looks up
				// the ID on ThresholdClass on every call and does not cache it.
				if (id_isExpired == IntPtr.Zero)
					id_isExpired = JNIEnv.GetMethodID (class_ref, "isExpired", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExpired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExpired", "()Z"));
			}
		}

		/// <summary>
		/// The reverse path for TokenParams. n_GetTokenParams turns the managed dictionary returned
		/// by an override into a Java Map local reference, which becomes the return value seen by
		/// the Java caller.
		/// </summary>
		static Delegate cb_tokenParams;
#pragma warning disable 0169
		static Delegate GetGetTokenParamsHandler ()
		{
			if (cb_tokenParams == null)
				cb_tokenParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenParams);
			return cb_tokenParams;
		}

		static IntPtr n_GetTokenParams (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.TokenParams);
		}
#pragma warning restore 0169

		static IntPtr id_tokenParams;
		/// <summary>
		/// TokenParams is protected, so only subclasses can read it. The Java Map returned by
		/// tokenParams is wrapped as a JavaDictionary, and TransferLocalRef gives that wrapper
		/// ownership of the returned reference.
		/// </summary>
		protected virtual global::System.Collections.Generic.IDictionary<string, string> TokenParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='tokenParams' and count(parameter)=0]"
			[Register ("tokenParams", "()Ljava/util/Map;", "GetGetTokenParamsHandler")]
			get {
				if (id_tokenParams == IntPtr.Zero)
					id_tokenParams = JNIEnv.GetMethodID (class_ref, "tokenParams", "()Ljava/util/Map;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_tokenParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tokenParams", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// When Java calls copyWithToken on an object with a managed override, n_CopyWithToken_...
		/// wraps both the receiver and the argument without taking ownership. It then calls the
		/// override and returns a new local reference to whatever that override returned.
		/// </summary>
		static Delegate cb_copyWithToken_Lcom_vk_sdk_VKAccessToken_;
#pragma warning disable 0169
		static Delegate GetCopyWithToken_Lcom_vk_sdk_VKAccessToken_Handler ()
		{
			if (cb_copyWithToken_Lcom_vk_sdk_VKAccessToken_ == null)
				cb_copyWithToken_Lcom_vk_sdk_VKAccessToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CopyWithToken_Lcom_vk_sdk_VKAccessToken_);
			return cb_copyWithToken_Lcom_vk_sdk_VKAccessToken_;
		}

		static IntPtr n_CopyWithToken_Lcom_vk_sdk_VKAccessToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.VKAccessToken token = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (native_token, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CopyWithToken (token));
		}
#pragma warning restore 0169

		/// <summary>
		/// CopyWithToken passes the Java handle of token as the only argument. The Java return
		/// value is wrapped with TransferLocalRef, so the resulting managed object owns that
		/// reference.
		/// </summary>
		static IntPtr id_copyWithToken_Lcom_vk_sdk_VKAccessToken_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='copyWithToken' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.VKAccessToken']]"
		[Register ("copyWithToken", "(Lcom/vk/sdk/VKAccessToken;)Lcom/vk/sdk/VKAccessToken;", "GetCopyWithToken_Lcom_vk_sdk_VKAccessToken_Handler")]
		public virtual unsafe global::BelmeMex.VKAccessToken CopyWithToken (global::BelmeMex.VKAccessToken token)
		{
			if (id_copyWithToken_Lcom_vk_sdk_VKAccessToken_ == IntPtr.Zero)
				id_copyWithToken_Lcom_vk_sdk_VKAccessToken_ = JNIEnv.GetMethodID (class_ref, "copyWithToken", "(Lcom/vk/sdk/VKAccessToken;)Lcom/vk/sdk/VKAccessToken;");
			// stackalloc keeps the one-element argument buffer on the stack, which is why the
			// method is marked unsafe; nothing has to be freed afterward.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (token);
			global::BelmeMex.VKAccessToken __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (JNIEnv.CallObjectMethod (Handle, id_copyWithToken_Lcom_vk_sdk_VKAccessToken_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyWithToken", "(Lcom/vk/sdk/VKAccessToken;)Lcom/vk/sdk/VKAccessToken;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The callback for HasScope. n_HasScope_... copies the incoming Java String[] into a
		/// managed array and calls the override. If the array is not null, it then copies the
		/// managed array back into the Java array, so element changes made by the override are
		/// visible to the Java caller.
		/// </summary>
		static Delegate cb_hasScope_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasScope_arrayLjava_lang_String_Handler ()
		{
			if (cb_hasScope_arrayLjava_lang_String_ == null)
				cb_hasScope_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasScope_arrayLjava_lang_String_);
			return cb_hasScope_arrayLjava_lang_String_;
		}

		static bool n_HasScope_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scopes)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] scopes = (string[]) JNIEnv.GetArray (native_scopes, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = __this.HasScope (scopes);
			if (scopes != null)
				JNIEnv.CopyArray (scopes, native_scopes);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_hasScope_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='hasScope' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("hasScope", "([Ljava/lang/String;)Z", "GetHasScope_arrayLjava_lang_String_Handler")]
		public virtual unsafe bool HasScope (params string[] scopes)
		{
			// Because of params, HasScope("a", "b") builds a two-element Java String[] from the
			// managed array. After the call, the finally block copies that Java array back into
			// scopes and deletes its local reference, keeping both sides in step.
			if (id_hasScope_arrayLjava_lang_String_ == IntPtr.Zero)
				id_hasScope_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasScope", "([Ljava/lang/String;)Z");
			IntPtr native_scopes = JNIEnv.NewArray (scopes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scopes);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasScope_arrayLjava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasScope", "([Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// With null scopes, both the copy-back and the delete are skipped.
				if (scopes != null) {
					JNIEnv.CopyArray (native_scopes, scopes);
					JNIEnv.DeleteLocalRef (native_scopes);
				}
			}
		}

		/// <summary>
		/// RemoveTokenAtKey is static, so there is no callback and no choice between virtual and
		/// non-virtual calls; it always calls class_ref directly. The local reference for tokenKey
		/// is deleted even if the Java call throws.
		/// </summary>
		static IntPtr id_removeTokenAtKey_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='removeTokenAtKey' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("removeTokenAtKey", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void RemoveTokenAtKey (global::Android.Content.Context ctx, string tokenKey)
		{
			if (id_removeTokenAtKey_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_removeTokenAtKey_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "removeTokenAtKey", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_tokenKey = JNIEnv.NewString (tokenKey);
			try {
				// Arguments keep the order of the Java signature: the Context first, then the
				// string handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (ctx);
				__args [1] = new JValue (native_tokenKey);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_removeTokenAtKey_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenKey);
			}
		}

		/// <summary>
		/// The callback for Save. n_Save wraps native__this without taking ownership and calls the
		/// managed Save, so an override replaces the Java behavior when Java invokes save.
		/// </summary>
		static Delegate cb_save;
#pragma warning disable 0169
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Save);
			return cb_save;
		}

		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save ();
		}
#pragma warning restore 0169

		static IntPtr id_save;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='save' and count(parameter)=0]"
		[Register ("save", "()V", "GetSaveHandler")]
		public virtual void Save ()
		{
			// Save takes no arguments, so it needs no local references or cleanup; only the choice
			// between a virtual and a non-virtual call is made.
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_save);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "()V"));
		}

		/// <summary>
		/// The callback for SaveTokenToFile. n_SaveTokenToFile_... reads the Java path string with
		/// DoNotTransfer, because the caller still owns that reference, and passes the managed
		/// string to the override.
		/// </summary>
		static Delegate cb_saveTokenToFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveTokenToFile_Ljava_lang_String_Handler ()
		{
			if (cb_saveTokenToFile_Ljava_lang_String_ == null)
				cb_saveTokenToFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveTokenToFile_Ljava_lang_String_);
			return cb_saveTokenToFile_Ljava_lang_String_;
		}

		static void n_SaveTokenToFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			__this.SaveTokenToFile (filePath);
		}
#pragma warning restore 0169

		static IntPtr id_saveTokenToFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='saveTokenToFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("saveTokenToFile", "(Ljava/lang/String;)V", "GetSaveTokenToFile_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveTokenToFile (string filePath)
		{
			if (id_saveTokenToFile_Ljava_lang_String_ == IntPtr.Zero)
				id_saveTokenToFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveTokenToFile", "(Ljava/lang/String;)V");
			// The path becomes a local reference that lives only for this call. The finally block
			// deletes it on both the virtual and the non-virtual path, including when the Java
			// method throws.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filePath);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveTokenToFile_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveTokenToFile", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// The callback for SaveTokenToSharedPreferences. n_SaveTokenToSharedPreferences_... wraps
		/// the Context and the key without taking ownership of either reference, then forwards both
		/// to the managed method.
		/// </summary>
		static Delegate cb_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_SaveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_tokenKey)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			string tokenKey = JNIEnv.GetString (native_tokenKey, JniHandleOwnership.DoNotTransfer);
			__this.SaveTokenToSharedPreferences (ctx, tokenKey);
		}
#pragma warning restore 0169

		static IntPtr id_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='saveTokenToSharedPreferences' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveTokenToSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveTokenToSharedPreferences (global::Android.Content.Context ctx, string tokenKey)
		{
			if (id_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveTokenToSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Only the key needs a new local reference. ctx is already a Java object wrapper, so
			// its existing handle goes straight into the JValue and is not deleted here.
			IntPtr native_tokenKey = JNIEnv.NewString (tokenKey);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (ctx);
				__args [1] = new JValue (native_tokenKey);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveTokenToSharedPreferences_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveTokenToSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenKey);
			}
		}

		/// <summary>
		/// The callback for Serialize. n_Serialize returns a new Java string built from the
		/// override's result; that local reference passes to the Java caller as the return value.
		/// </summary>
		static Delegate cb_serialize;
#pragma warning disable 0169
		static Delegate GetSerializeHandler ()
		{
			if (cb_serialize == null)
				cb_serialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Serialize);
			return cb_serialize;
		}

		static IntPtr n_Serialize (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.VKAccessToken __this = global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Serialize ());
		}
#pragma warning restore 0169

		static IntPtr id_serialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='serialize' and count(parameter)=0]"
		[Register ("serialize", "()Ljava/lang/String;", "GetSerializeHandler")]
		protected virtual string Serialize ()
		{
			// Serialize is protected, so only subclasses can call it. TransferLocalRef lets
			// GetString release the returned string reference after converting it.
			if (id_serialize == IntPtr.Zero)
				id_serialize = JNIEnv.GetMethodID (class_ref, "serialize", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_serialize), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// TokenFromFile is a static factory. The Java result is wrapped with TransferLocalRef, so
		/// the returned object owns the reference, and a null Java result gives null.
		/// </summary>
		static IntPtr id_tokenFromFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='tokenFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tokenFromFile", "(Ljava/lang/String;)Lcom/vk/sdk/VKAccessToken;", "")]
		public static unsafe global::BelmeMex.VKAccessToken TokenFromFile (string filePath)
		{
			if (id_tokenFromFile_Ljava_lang_String_ == IntPtr.Zero)
				id_tokenFromFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "tokenFromFile", "(Ljava/lang/String;)Lcom/vk/sdk/VKAccessToken;");
			// The local reference for filePath is deleted in finally after the static call, even
			// if that call throws.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filePath);
				return global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tokenFromFile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// TokenFromParameters is a static factory that takes a dictionary of string parameters.
		/// </summary>
		static IntPtr id_tokenFromParameters_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='tokenFromParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("tokenFromParameters", "(Ljava/util/Map;)Lcom/vk/sdk/VKAccessToken;", "")]
		public static unsafe global::BelmeMex.VKAccessToken TokenFromParameters (global::System.Collections.Generic.IDictionary<string, string> parameters)
		{
			if (id_tokenFromParameters_Ljava_util_Map_ == IntPtr.Zero)
				id_tokenFromParameters_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "tokenFromParameters", "(Ljava/util/Map;)Lcom/vk/sdk/VKAccessToken;");
			// ToLocalJniHandle gives a local reference to a Java Map holding the dictionary's
			// entries. Java receives it as the argument, and the finally block deletes it once the
			// call returns.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (parameters);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_parameters);
				return global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tokenFromParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// TokenFromSharedPreferences is a static factory with the same argument order as
		/// RemoveTokenAtKey: Context first, then the key string. Only the key's local reference is
		/// created and deleted here.
		/// </summary>
		static IntPtr id_tokenFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='tokenFromSharedPreferences' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("tokenFromSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)Lcom/vk/sdk/VKAccessToken;", "")]
		public static unsafe global::BelmeMex.VKAccessToken TokenFromSharedPreferences (global::Android.Content.Context ctx, string key)
		{
			if (id_tokenFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_tokenFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "tokenFromSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)Lcom/vk/sdk/VKAccessToken;");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (ctx);
				__args [1] = new JValue (native_key);
				return global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tokenFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// TokenFromUrlString passes the string to the static Java method and wraps the result with
		/// TransferLocalRef. A null result gives a null managed reference.
		/// </summary>
		static IntPtr id_tokenFromUrlString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKAccessToken']/method[@name='tokenFromUrlString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tokenFromUrlString", "(Ljava/lang/String;)Lcom/vk/sdk/VKAccessToken;", "")]
		public static unsafe global::BelmeMex.VKAccessToken TokenFromUrlString (string urlString)
		{
			if (id_tokenFromUrlString_Ljava_lang_String_ == IntPtr.Zero)
				id_tokenFromUrlString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "tokenFromUrlString", "(Ljava/lang/String;)Lcom/vk/sdk/VKAccessToken;");
			// As in the other factories, the temporary string reference is deleted in finally,
			// whether or not the call succeeds.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_urlString);
				return global::Java.Lang.Object.GetObject<global::BelmeMex.VKAccessToken> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tokenFromUrlString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_urlString);
			}
		}
	}
}
