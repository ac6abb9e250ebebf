using System;
using Android.Runtime;

namespace BelmeMex.API.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.model']/class[@name='VKPhotoSizes']"
	// Java: VKPhotoSizes extends VKList<VKApiPhotoSize>; the size model is not bound here, so the
	// list is typed by its base VKApiModel.
	[global::Android.Runtime.Register ("com/vk/sdk/api/model/VKPhotoSizes", DoNotGenerateAcw=true)]
	public class VKPhotoSizes : global::BelmeMex.API.Models.VKList<global::BelmeMex.API.Models.VKApiModel> {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/model/VKPhotoSizes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKPhotoSizes); }
		}

		protected VKPhotoSizes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
