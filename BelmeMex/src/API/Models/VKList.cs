/*
 * Binds the Java generic list model over VKApiModel. Java erases the type parameter, so T only
 * shapes the managed API, and every closed VKList<T> wraps the same Java class. The list forwards
 * the two Parcelable calls to Java with the same virtual or nonvirtual choice as the other models.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.model']/class[@name='VKList']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/model/VKList", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.vk.sdk.api.model.VKApiModel & com.vk.sdk.api.model.Identifiable"})]
	public class VKList<T> : global::BelmeMex.API.Models.VKApiModel where T : global::BelmeMex.API.Models.VKApiModel {

		// As statics of a generic class, these fields exist once per closed type, so VKList<A> and
		// VKList<B> each look up and cache the same Java class.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/model/VKList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// For a VKPhotoArray, ThresholdType is overridden to typeof(VKPhotoArray), so GetType()
		// matches it and the inherited calls below still dispatch virtually.
		protected override global::System.Type ThresholdType {
			get { return typeof (VKList<T>); }
		}

		protected VKList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.model']/class[@name='VKList']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			// A method ID resolved on VKList's class also applies to instances of its Java
			// subclasses.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.model']/class[@name='VKList']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Two JValues, the Parcel handle and then the flags as an int, matching
			// (Landroid/os/Parcel;I)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			__args [1] = new JValue ((int) flags);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}
	}
}
