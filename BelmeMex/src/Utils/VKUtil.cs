/*
 * Exposes the Java class com/vk/sdk/util/VKUtil to managed code by forwarding every call through
 * JNI. The class reference is looked up once and cached. Each method's JNI ID is also resolved
 * once, when that method is first called, and stored in a static field. Each static method turns
 * its managed arguments into JNI values and calls the Java method. It then turns the returned
 * reference into a managed string, array, dictionary or wrapper object. Any local references it
 * created for the arguments are released in a finally block. The two constructors either wrap an
 * existing Java object or create a new one.
 */
using System;
using Android.Runtime;

#nullable restore

namespace BelmeMex.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']"
	[global::Android.Runtime.Register ("com/vk/sdk/util/VKUtil", DoNotGenerateAcw=true)]
	public class VKUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for com/vk/sdk/util/VKUtil. It starts as zero, and FindClass
		/// fills it through the ref parameter on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class goes through this property. After the first lookup,
		/// FindClass can return the cached handle instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/util/VKUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class this wrapper binds, so the runtime can
		/// tell the binding type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is compared against the runtime type of the
		/// instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VKUtil); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected VKUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/constructor[@name='VKUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public VKUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point. In that case the Java object exists and
			// creating another one would leave it orphaned, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be backed by the Java type registered for that subclass, not
			// by plain VKUtil. So the instance is created from GetType() with the no-argument
			// signature, and the cached constructor ID is not used.
			if (GetType () != typeof (VKUtil)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up only while id_ctor is still zero, and later
			// constructions reuse it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a new local reference. TransferLocalRef hands that
			// reference to this object, which takes over its lifetime.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='explodeQueryString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("explodeQueryString", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public unsafe static global::System.Collections.Generic.IDictionary<string, string> ExplodeQueryString (string?  queryString)
		{
			// Resolves the static method ID on the first call only. Every method below repeats
			// this step with its own cached field and JNI signature.
			if (id_explodeQueryString_Ljava_lang_String_ == IntPtr.Zero)
				id_explodeQueryString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "explodeQueryString", "(Ljava/lang/String;)Ljava/util/Map;");
			// The query string becomes a JNI local reference, which must be deleted after the
			// call.
			IntPtr native_queryString = JNIEnv.NewString (queryString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_queryString);
				// The returned java.util.Map is wrapped as an IDictionary<string, string>.
				// TransferLocalRef passes ownership of the returned local reference to the
				// wrapper.
				var __rm = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_explodeQueryString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so the argument's local reference never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_queryString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='fileToString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fileToString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string? FileToString (string? filename)
		{
			if (id_fileToString_Ljava_lang_String_ == IntPtr.Zero)
				id_fileToString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fileToString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filename);
				// GetString converts the returned Java string into a managed string and releases
				// the returned local reference because of TransferLocalRef.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_fileToString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='getApplicationName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getApplicationName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetApplicationName (global::Android.Content.Context? ctx)
		{
			if (id_getApplicationName_Landroid_content_Context_ == IntPtr.Zero)
				id_getApplicationName_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getApplicationName", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The Context is passed as its existing handle and no new local reference is created.
			// That is why this method, unlike the string-taking ones, has no finally block to
			// clean up.
			__args [0] = new JValue (ctx);
			var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationName_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='getCertificateFingerprint' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCertificateFingerprint", "(Landroid/content/Context;Ljava/lang/String;)[Ljava/lang/String;", "")]
		public unsafe static string[] GetCertificateFingerprint (global::Android.Content.Context? ctx, string packageName)
		{
			if (id_getCertificateFingerprint_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getCertificateFingerprint_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCertificateFingerprint", "(Landroid/content/Context;Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (ctx);
				__args [1] = new JValue (native_packageName);
				// GetArray builds a managed array from the returned Java String[] using string as
				// the element type. The cast is needed because GetArray is typed as a general
				// array.
				var __rm = (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCertificateFingerprint_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='getHost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getHost", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string? GetHost (string? url)
		{
			if (id_getHost_Ljava_lang_String_ == IntPtr.Zero)
				id_getHost_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getHost", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHost_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='isAppInstalled' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isAppInstalled", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public unsafe static bool IsAppInstalled (global::Android.Content.Context? context, string uri)
		{
			if (id_isAppInstalled_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isAppInstalled_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isAppInstalled", "(Landroid/content/Context;Ljava/lang/String;)Z");
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_uri);
				// A JNI boolean comes back as a plain value, so there is no returned reference to
				// convert or release.
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAppInstalled_Landroid_content_Context_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='isIntentAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isIntentAvailable", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public unsafe static bool IsIntentAvailable (global::Android.Content.Context? context, string action)
		{
			if (id_isIntentAvailable_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isIntentAvailable_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isIntentAvailable", "(Landroid/content/Context;Ljava/lang/String;)Z");
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_action);
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isIntentAvailable_Landroid_content_Context_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='mapFrom' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[global::Android.Runtime.Register ("mapFrom", "([Ljava/lang/Object;)Ljava/util/Map;", "")]
		public unsafe static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? MapFrom (params global::Java.Lang.Object?[]? args)
		{
			if (id_mapFrom_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_mapFrom_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "mapFrom", "([Ljava/lang/Object;)Ljava/util/Map;");
			// The managed params array is copied into a new Java Object[] that is passed as the
			// single JNI argument.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_args);
				var __rm = JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_mapFrom_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// After the call, the Java array's elements are copied back into the caller's args
				// array, so any changes the Java side made to it are visible to the caller. This
				// copy-back and the deletion of the local reference both happen only when args is
				// not null.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='md5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("md5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string? Md5 (string? s)
		{
			if (id_md5_Ljava_lang_String_ == IntPtr.Zero)
				id_md5_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "md5", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_s);
				// Same pattern as FileToString: one string argument is created as a local
				// reference, and the returned Java string is converted and released.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_md5_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='paramsFrom' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[global::Android.Runtime.Register ("paramsFrom", "([Ljava/lang/Object;)Lcom/vk/sdk/api/VKParameters;", "")]
		public unsafe static global::BelmeMex.API.VKParameters? ParamsFrom (params global::Java.Lang.Object?[]? args)
		{
			if (id_paramsFrom_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_paramsFrom_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "paramsFrom", "([Ljava/lang/Object;)Lcom/vk/sdk/api/VKParameters;");
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_args);
				// GetObject wraps the returned reference as the managed VKParameters binding type
				// and takes ownership of the local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (JNIEnv.CallStaticObjectMethod  (class_ref, id_paramsFrom_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (args != null) {
					// Same copy-back as MapFrom: changes made by Java to the array elements reach
					// the caller's args before the local array reference is deleted.
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKUtil']/method[@name='stringToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stringToFile", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void StringToFile (string filename, string? stringToWrite)
		{
			if (id_stringToFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stringToFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringToFile", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_filename = JNIEnv.NewString (filename);
			// Both string arguments are created before the try block, and both are deleted in the
			// finally block after the void call.
			IntPtr native_stringToWrite = JNIEnv.NewString (stringToWrite);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_filename);
				__args [1] = new JValue (native_stringToWrite);
				// The Java method returns nothing, so the only work after the call is releasing
				// the two argument references.
				JNIEnv.CallStaticVoidMethod (class_ref, id_stringToFile_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_stringToWrite);
			}
		}

		/// <summary>
		/// Cached JNI method IDs, one per bound member. Zero means not resolved yet. Each is filled
		/// the first time its method or the constructor runs and is reused on every later call.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_explodeQueryString_Ljava_lang_String_;
		static IntPtr id_fileToString_Ljava_lang_String_;
		static IntPtr id_getApplicationName_Landroid_content_Context_;
		static IntPtr id_getCertificateFingerprint_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_getHost_Ljava_lang_String_;
		static IntPtr id_isAppInstalled_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_isIntentAvailable_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_mapFrom_arrayLjava_lang_Object_;
		static IntPtr id_md5_Ljava_lang_String_;
		static IntPtr id_paramsFrom_arrayLjava_lang_Object_;
		static IntPtr id_stringToFile_Ljava_lang_String_Ljava_lang_String_;
	}
}
