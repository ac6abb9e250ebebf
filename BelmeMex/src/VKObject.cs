/*
 * Binds the Java VKObject class as an opaque wrapper with no members beyond class lookup and the
 * wrapping constructor.
 */
using System;
using Android.Runtime;

namespace BelmeMex {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKObject']"
	[global::Android.Runtime.Register ("com/vk/sdk/VKObject", DoNotGenerateAcw=true)]
	public class VKObject : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the global class reference that FindClass stores on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/VKObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKObject); }
		}

		protected VKObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
