/*
 * Binds an abstract Java document-upload class whose one bound method builds the JSON operation
 * for a given upload URL. The Java class handle is looked up once and cached. ThresholdClass and
 * ThresholdType let the call choose between virtual dispatch and a nonvirtual call into the Java
 * implementation.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Docs {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocBase']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/docs/VKUploadDocBase", DoNotGenerateAcw=true)]
	public abstract class VKUploadDocBase : global::BelmeMex.API.VKUploadBase {

		/// <summary>
		/// `new` hides the VKUploadBase fields, so this class caches its own Java class reference
		/// rather than reusing the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/docs/VKUploadDocBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this binding stands for; GetUploadOperation compares ThresholdType
		/// with the runtime type to pick its call form.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadDocBase); }
		}

		protected VKUploadDocBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getUploadOperation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocBase']/method[@name='getUploadOperation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;", "GetGetUploadOperation_Ljava_lang_String_Handler")]
		protected override unsafe global::BelmeMex.API.HTTPClient.VKJsonOperation GetUploadOperation (string uploadUrl)
		{
			if (id_getUploadOperation_Ljava_lang_String_ == IntPtr.Zero)
				id_getUploadOperation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;");
			// The managed string becomes a JNI local reference, which the finally block frees even
			// if the Java call throws.
			IntPtr native_uploadUrl = JNIEnv.NewString (uploadUrl);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_uploadUrl);
				global::BelmeMex.API.HTTPClient.VKJsonOperation __ret;
				// An exact VKUploadDocBase dispatches virtually with the cached ID. A managed
				// subclass calls the Java implementation nonvirtually, so a base call from its
				// override does not loop back into managed code; that path looks up the method ID
				// on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKJsonOperation> (JNIEnv.CallObjectMethod (Handle, id_getUploadOperation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKJsonOperation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uploadUrl);
			}
		}
	}
}
