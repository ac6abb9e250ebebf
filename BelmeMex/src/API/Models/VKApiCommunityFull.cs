/*
 * Binds the Java full community model as a wrapper over VKApiCommunity with no members of its own;
 * everything it offers is inherited.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.model']/class[@name='VKApiCommunityFull']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/model/VKApiCommunityFull", DoNotGenerateAcw=true)]
	public class VKApiCommunityFull : global::BelmeMex.API.Models.VKApiCommunity {

		/// <summary>
		/// `new` gives this class its own cached class reference rather than the base model's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/model/VKApiCommunityFull", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiCommunityFull); }
		}

		protected VKApiCommunityFull (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
