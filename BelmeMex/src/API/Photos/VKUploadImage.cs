/*
 * Lets managed code create and use the Java class com.vk.sdk.api.photo.VKUploadImage through JNI:
 * build it from a Bitmap and VKImageParameters, read and write its mImageData and mParameters
 * fields, and call getTmpFile, describeContents and writeToParcel. Each accessor resolves its JNI
 * field or method ID on first use, caches it in a static, and then acts on the Java object behind
 * Handle. The n_ methods are reached through the delegates their Get...Handler methods build, and
 * they carry calls from Java into the managed virtual members. When the runtime type is a managed
 * subclass, outgoing calls are made nonvirtually against ThresholdClass, so the Java
 * implementation runs instead of the override.
 */
namespace BelmeMex.API.Photos
{
	using System;
	using Android.Runtime;
	using Java.IO;

	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Java callable wrapper is
	/// generated for it, so instances are of the existing Java class itself.
	/// </summary>
	[global::Android.Runtime.Register("com/vk/sdk/api/photo/VKUploadImage", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadImage']"
	public class VKUploadImage : VKObject, global::Android.OS.IParcelable {
		/// <summary>
		/// Reads the static CREATOR field that Android uses to rebuild instances from a Parcel;
		/// being static, it is read through class_ref rather than Handle.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// IntPtr.Zero means the field ID is not resolved yet; after the first lookup,
				// every later read reuses the cached ID.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static IntPtr CREATOR_jfieldId;
	
		/// <summary>
		/// Uploaded image data.
		/// </summary>
		[Register ("mImageData")]
		public unsafe global::Android.Graphics.Bitmap MImageData {
			// Each read asks Java for the current mImageData value, so changes made on the Java
			// side are seen; only the field ID is cached.
			get {
				if (mImageData_jfieldId == IntPtr.Zero)
					mImageData_jfieldId = JNIEnv.GetFieldID (class_ref, "mImageData", "Landroid/graphics/Bitmap;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mImageData_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mImageData_jfieldId == IntPtr.Zero)
					mImageData_jfieldId = JNIEnv.GetFieldID (class_ref, "mImageData", "Landroid/graphics/Bitmap;");
				// ToLocalJniHandle yields a local reference for the Bitmap; the finally block
				// deletes it after SetField, even if SetField throws, while the Java field keeps
				// its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mImageData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		static IntPtr mImageData_jfieldId;
	
		/// <summary>
		/// Information about uploading image.
		/// </summary>
		[Register ("mParameters")]
		public unsafe global::BelmeMex.API.Photos.VKImageParameters MParameters {
			// Same lookup-and-wrap pattern as MImageData, here for the VKImageParameters object
			// held in mParameters.
			get {
				if (mParameters_jfieldId == IntPtr.Zero)
					mParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "mParameters", "Lcom/vk/sdk/api/photo/VKImageParameters;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mParameters_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKImageParameters> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mParameters_jfieldId == IntPtr.Zero)
					mParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "mParameters", "Lcom/vk/sdk/api/photo/VKImageParameters;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mParameters_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		static IntPtr mParameters_jfieldId;
		/// <summary>
		/// Class reference filled in by JNIEnv.FindClass on the first access to class_ref and
		/// reused by every later access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/photo/VKUploadImage", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding's own level; a GetType() that differs
		/// from ThresholdType means the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadImage); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer tells whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected VKUploadImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_graphics_Bitmap_Lcom_vk_sdk_api_photo_VKImageParameters_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadImage']/constructor[@name='VKUploadImage' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.vk.sdk.api.photo.VKImageParameters']]"
		[Register (".ctor", "(Landroid/graphics/Bitmap;Lcom/vk/sdk/api/photo/VKImageParameters;)V", "")]
		public unsafe VKUploadImage (global::Android.Graphics.Bitmap data, global::BelmeMex.API.Photos.VKImageParameters @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have attached a Java object, for example when Java
			// created the instance; in that case no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go on the stack in the Java constructor's order: the Bitmap first, then
			// the VKImageParameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (data);
			__args [1] = new JValue (@params);
			// A managed subclass needs its own Java counterpart, so the instance is created from
			// GetType() and the signature string instead of from the cached VKUploadImage
			// constructor ID.
			if (GetType () != typeof (VKUploadImage)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/Bitmap;Lcom/vk/sdk/api/photo/VKImageParameters;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/Bitmap;Lcom/vk/sdk/api/photo/VKImageParameters;)V", __args);
				return;
			}

			if (id_ctor_Landroid_graphics_Bitmap_Lcom_vk_sdk_api_photo_VKImageParameters_ == IntPtr.Zero)
				id_ctor_Landroid_graphics_Bitmap_Lcom_vk_sdk_api_photo_VKImageParameters_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;Lcom/vk/sdk/api/photo/VKImageParameters;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_Lcom_vk_sdk_api_photo_VKImageParameters_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Creation happens in two steps: StartCreateInstance allocates the object and
			// SetHandle links this wrapper, then FinishCreateInstance runs the Java constructor,
			// so any callback the constructor makes already finds this instance.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_Lcom_vk_sdk_api_photo_VKImageParameters_, __args);
		}

		static Delegate cb_getTmpFile;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach n_GetTmpFile; it is created once and kept in
		/// cb_getTmpFile, and its factory is named in the Register attribute on TmpFile.
		/// </summary>
		static Delegate GetGetTmpFileHandler ()
		{
			if (cb_getTmpFile == null)
				cb_getTmpFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTmpFile);
			return cb_getTmpFile;
		}

		static IntPtr n_GetTmpFile (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call, so the looked-up
			// wrapper must neither take nor free that reference.
			global::BelmeMex.API.Photos.VKUploadImage __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed TmpFile, which may be a subclass override, is turned into a new local
			// reference that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.TmpFile);
		}
#pragma warning restore 0169

		static IntPtr id_getTmpFile;
		public virtual unsafe global::Java.IO.File TmpFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadImage']/method[@name='getTmpFile' and count(parameter)=0]"
			[Register ("getTmpFile", "()Ljava/io/File;", "GetGetTmpFileHandler")]
			get {
				if (id_getTmpFile == IntPtr.Zero)
					id_getTmpFile = JNIEnv.GetMethodID (class_ref, "getTmpFile", "()Ljava/io/File;");
				// For the exact type this is a normal virtual Java call; for a managed subclass it
				// is a nonvirtual call on ThresholdClass, so Java does not route back into the
				// managed override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod (Handle, id_getTmpFile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTmpFile", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java-side entry for describeContents: it looks up the managed wrapper and returns
		/// whatever its DescribeContents yields.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Photos.VKUploadImage __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadImage']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Same dispatch choice as TmpFile; the method ID for the nonvirtual path is looked up
			// again on every call rather than cached.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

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
			global::BelmeMex.API.Photos.VKUploadImage __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The Java int flags are cast straight to ParcelableWriteFlags, so any bit pattern
			// passes through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadImage']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The Parcel and the flags as an int form the argument list, matching the
			// (Landroid/os/Parcel;I)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			__args [1] = new JValue ((int) flags);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}

	}
}
