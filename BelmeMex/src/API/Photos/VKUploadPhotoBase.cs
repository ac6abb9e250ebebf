/*
 * Binds the abstract Java class com.vk.sdk.api.photo.VKUploadPhotoBase. Its album, group and user
 * ids are exposed as long properties and its images as an IList of File, each read and written
 * directly on the Java object. GetUploadOperation passes an upload URL string to Java and wraps
 * the VKJsonOperation it returns, while its n_ callback lets Java call a managed override.
 * VKUploadPhotoBaseInvoker is a concrete subclass that can wrap an existing Java object; it
 * answers ServerRequest and GetSaveRequest with direct virtual Java calls.
 */
namespace BelmeMex.API.Photos
{
	using System;
	using System.Collections.Generic;
	using Android.Runtime;
	using Java.IO;

	[global::Android.Runtime.Register("com/vk/sdk/api/photo/VKUploadPhotoBase", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadPhotoBase']"
	public abstract class VKUploadPhotoBase : global::BelmeMex.API.VKUploadBase {

		static IntPtr mAlbumId_jfieldId;
	
		/// <summary>
		/// Album id that image(s) will be uploaded to. Only for saving request.
		/// </summary>
		[Register ("mAlbumId")]
		protected long MAlbumId {
			// The Java long (signature J) is read directly by value, so nothing is wrapped or
			// freed, unlike with the object fields.
			get {
				if (mAlbumId_jfieldId == IntPtr.Zero)
					mAlbumId_jfieldId = JNIEnv.GetFieldID (class_ref, "mAlbumId", "J");
				return JNIEnv.GetLongField (Handle, mAlbumId_jfieldId);
			}
			// Writes straight into the Java field; the field ID is resolved on the first get or
			// set, whichever comes first.
			set {
				if (mAlbumId_jfieldId == IntPtr.Zero)
					mAlbumId_jfieldId = JNIEnv.GetFieldID (class_ref, "mAlbumId", "J");
				JNIEnv.SetField (Handle, mAlbumId_jfieldId, value);
			}
		}
	
		static IntPtr mGroupId_jfieldId;
	
		/// <summary>
		/// Group id that image(s) will be uploaded to.
		/// </summary>
		[Register ("mGroupId")]
		protected long MGroupId {
			// Same long-field pattern as MAlbumId, here for mGroupId.
			get {
				if (mGroupId_jfieldId == IntPtr.Zero)
					mGroupId_jfieldId = JNIEnv.GetFieldID (class_ref, "mGroupId", "J");
				return JNIEnv.GetLongField (Handle, mGroupId_jfieldId);
			}
			set {
				if (mGroupId_jfieldId == IntPtr.Zero)
					mGroupId_jfieldId = JNIEnv.GetFieldID (class_ref, "mGroupId", "J");
				JNIEnv.SetField (Handle, mGroupId_jfieldId, value);
			}
		}
	
		static IntPtr mImages_jfieldId;
	
		/// <summary>
		/// Images to upload.
		/// </summary>
		[Register ("mImages")]
		protected unsafe global::System.Collections.Generic.IList<global::Java.IO.File> MImages {
			get {
				if (mImages_jfieldId == IntPtr.Zero)
					mImages_jfieldId = JNIEnv.GetFieldID (class_ref, "mImages", "[Ljava/io/File;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mImages_jfieldId);
				// JavaArray takes over the local reference from GetObjectField through
				// TransferLocalRef.
				return JavaArray<global::Java.IO.File>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mImages_jfieldId == IntPtr.Zero)
					mImages_jfieldId = JNIEnv.GetFieldID (class_ref, "mImages", "[Ljava/io/File;");
				// A local reference to a Java File[] for value is obtained and stored in the
				// field, then deleted in finally whether or not SetField throws.
				IntPtr native_value = JavaArray<global::Java.IO.File>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mImages_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		static IntPtr mUserId_jfieldId;
	
		/// <summary>
		/// Use this user id instead of current.
		/// </summary>
		[Register ("mUserId")]
		protected long MUserId {
			// Same long-field pattern as MAlbumId, here for mUserId.
			get {
				if (mUserId_jfieldId == IntPtr.Zero)
					mUserId_jfieldId = JNIEnv.GetFieldID (class_ref, "mUserId", "J");
				return JNIEnv.GetLongField (Handle, mUserId_jfieldId);
			}
			set {
				if (mUserId_jfieldId == IntPtr.Zero)
					mUserId_jfieldId = JNIEnv.GetFieldID (class_ref, "mUserId", "J");
				JNIEnv.SetField (Handle, mUserId_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class reference is cached in java_class_handle; VKUploadPhotoBaseInvoker also uses
		/// this class_ref to resolve its method IDs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/photo/VKUploadPhotoBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadPhotoBase); }
		}

		protected VKUploadPhotoBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadPhotoBase']/constructor[@name='VKUploadPhotoBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKUploadPhotoBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// There are no arguments, so empty JValue arrays are passed; a managed subclass is
			// created from GetType() so that its own Java type is built.
			if (GetType () != typeof (VKUploadPhotoBase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The steps run in order: allocate, call SetHandle, then run the cached no-arg Java
			// constructor, so the wrapper is linked before the constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static Delegate cb_getUploadOperation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUploadOperation_Ljava_lang_String_Handler ()
		{
			if (cb_getUploadOperation_Ljava_lang_String_ == null)
				cb_getUploadOperation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUploadOperation_Ljava_lang_String_);
			return cb_getUploadOperation_Ljava_lang_String_;
		}

		static IntPtr n_GetUploadOperation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uploadUrl)
		{
			global::BelmeMex.API.Photos.VKUploadPhotoBase __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadPhotoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted to a managed string without taking its reference, which
			// stays with the JNI call.
			string uploadUrl = JNIEnv.GetString (native_uploadUrl, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetUploadOperation (uploadUrl));
		}
#pragma warning restore 0169

		static IntPtr id_getUploadOperation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadPhotoBase']/method[@name='getUploadOperation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;", "GetGetUploadOperation_Ljava_lang_String_Handler")]
		protected override unsafe global::BelmeMex.API.HTTPClient.VKJsonOperation GetUploadOperation (string uploadUrl)
		{
			if (id_getUploadOperation_Ljava_lang_String_ == IntPtr.Zero)
				id_getUploadOperation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;");
			// uploadUrl becomes a new Java string local reference; the finally block deletes it
			// after the call returns or throws.
			IntPtr native_uploadUrl = JNIEnv.NewString (uploadUrl);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_uploadUrl);
				global::BelmeMex.API.HTTPClient.VKJsonOperation __ret;
				// For the exact type this is a virtual call; for a managed subclass it is a
				// nonvirtual call on ThresholdClass, so the Java version runs rather than the
				// override again.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKJsonOperation> (JNIEnv.CallObjectMethod (Handle, id_getUploadOperation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKJsonOperation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uploadUrl);
			}
		}

	}

	/// <summary>
	/// Concrete wrapper registered under the same Java class name; it supplies ServerRequest and
	/// GetSaveRequest by calling the Java methods on Handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/vk/sdk/api/photo/VKUploadPhotoBase", DoNotGenerateAcw=true)]
	internal class VKUploadPhotoBaseInvoker : VKUploadPhotoBase {

		public VKUploadPhotoBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// ThresholdType is the invoker type itself, so for an invoker instance GetType() equals
		/// ThresholdType and inherited members such as GetUploadOperation take the plain virtual
		/// path.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (VKUploadPhotoBaseInvoker); }
		}

		static IntPtr id_getServerRequest;
		protected override unsafe VKRequest ServerRequest {
			[Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
			get {
				if (id_getServerRequest == IntPtr.Zero)
					id_getServerRequest = JNIEnv.GetMethodID (class_ref, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;");
				// A plain virtual call on Handle, using an ID resolved through the inherited
				// class_ref, reaches whichever Java subclass implements getServerRequest.
				return global::Java.Lang.Object.GetObject<VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getServerRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSaveRequest_Lorg_json_JSONObject_;
		[Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
		protected override unsafe VKRequest GetSaveRequest (global::Org.Json.JSONObject p0)
		{
			// The method ID is cached in the invoker's own static, separate from the one in
			// VKUploadMessagesPhotoRequest; p0 is the single JSONObject argument.
			if (id_getSaveRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSaveRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getSaveRequest_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
