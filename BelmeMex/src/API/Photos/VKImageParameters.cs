/*
 * Binds the Java image parameters class as an opaque wrapper; it has no members beyond class
 * lookup and the constructor that wraps an existing Java object.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Photos {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKImageParameters']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/photo/VKImageParameters", DoNotGenerateAcw=true)]
	public class VKImageParameters : global::Java.Lang.Object {

		/// <summary>
		/// Filled on the first class_ref read, then reused by every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/photo/VKImageParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKImageParameters); }
		}

		protected VKImageParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
