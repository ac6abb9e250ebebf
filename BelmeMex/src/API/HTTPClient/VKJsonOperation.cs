/*
 * Binds a Java JSON operation class, a subclass of VKHttpOperation, as an opaque wrapper; it is
 * the type that GetUploadOperation returns.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.HTTPClient {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKJsonOperation']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKJsonOperation", DoNotGenerateAcw=true)]
	public class VKJsonOperation : global::BelmeMex.API.HTTPClient.VKHttpOperation {

		/// <summary>
		/// `new` keeps this cache apart from the one VKHttpOperation declares.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKJsonOperation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKJsonOperation); }
		}

		protected VKJsonOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
