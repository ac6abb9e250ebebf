/*
 * Base binding for the Java API models, exposing their Parcelable contract to managed code. The
 * two abstract members form the path from Java into C#. When Java calls describeContents or
 * writeToParcel on an object backed by a managed subclass, the runtime finds the handler named in
 * each Register attribute. That handler's delegate unwraps the JNI arguments and calls the managed
 * override.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.model']/class[@name='VKApiModel']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/model/VKApiModel", DoNotGenerateAcw=true)]
	public abstract class VKApiModel : global::Java.Lang.Object, global::Android.OS.IParcelable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/model/VKApiModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiModel); }
		}

		protected VKApiModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created on the first request and reused afterwards, so every Java call to
		/// describeContents goes through one delegate.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI reference belongs to the Java caller, so the wrapper lookup
			// must not take it over or release it.
			global::BelmeMex.API.Models.VKApiModel __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKApiModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public abstract int DescribeContents ();

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::BelmeMex.API.Models.VKApiModel __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKApiModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Java passes the flags as a plain int; the cast keeps its bits, so a value with no
			// named enum member still passes through.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses must implement this; Java reaches the implementation through
		/// n_WriteToParcel_Landroid_os_Parcel_I.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);
	}
}
