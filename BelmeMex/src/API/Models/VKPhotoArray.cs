using System;
using Android.Runtime;

namespace BelmeMex.API.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.model']/class[@name='VKPhotoArray']"
	// Java: VKPhotoArray extends VKList<VKApiPhoto>; the photo model is not bound here, so the
	// list is typed by its base VKApiModel.
	[global::Android.Runtime.Register ("com/vk/sdk/api/model/VKPhotoArray", DoNotGenerateAcw=true)]
	public class VKPhotoArray : global::BelmeMex.API.Models.VKList<global::BelmeMex.API.Models.VKApiModel> {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/model/VKPhotoArray", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKPhotoArray); }
		}

		protected VKPhotoArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
