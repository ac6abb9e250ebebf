/*
 * Binds the Java class com.vk.sdk.api.photo.VKUploadMessagesPhotoRequest, a subtype of
 * VKUploadPhotoBase, so managed code can create it from either a VKUploadImage or a java.io.File
 * and can reach its getServerRequest and getSaveRequest methods. Both constructors follow the same
 * order: return early if a Java object is already attached, otherwise allocate the object, link
 * the handle and run the Java constructor. ServerRequest and GetSaveRequest forward to Java. Their
 * n_ callbacks let Java reach managed overrides, and they turn each result into a local reference
 * that Java can receive.
 */
namespace BelmeMex.API.Photos
{
	using System;
	using Android.Runtime;
	using Java.IO;
	using Org.Json;

	[global::Android.Runtime.Register("com/vk/sdk/api/photo/VKUploadMessagesPhotoRequest", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadMessagesPhotoRequest']"
	public class VKUploadMessagesPhotoRequest : global::BelmeMex.API.Photos.VKUploadPhotoBase {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class once through FindClass and caches it in java_class_handle; the
		/// ThresholdClass and ThresholdType overrides below use it to detect managed subclasses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/photo/VKUploadMessagesPhotoRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadMessagesPhotoRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper owns javaReference.
		/// </summary>
		protected VKUploadMessagesPhotoRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadMessagesPhotoRequest']/constructor[@name='VKUploadMessagesPhotoRequest' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage']]"
		[Register (".ctor", "(Lcom/vk/sdk/api/photo/VKUploadImage;)V", "")]
		public unsafe VKUploadMessagesPhotoRequest (global::BelmeMex.API.Photos.VKUploadImage image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already have been attached by the base constructor; in that case
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (image);
			// For a managed subclass, the Java type comes from GetType() and the signature string,
			// so the subclass's own Java counterpart is built.
			if (GetType () != typeof (VKUploadMessagesPhotoRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/vk/sdk/api/photo/VKUploadImage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/vk/sdk/api/photo/VKUploadImage;)V", __args);
				return;
			}

			if (id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_ == IntPtr.Zero)
				id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/vk/sdk/api/photo/VKUploadImage;)V");
			// The handle is allocated and linked first, and only then is the Java constructor
			// taking a VKUploadImage run.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_, __args);
		}

		static IntPtr id_ctor_Ljava_io_File_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadMessagesPhotoRequest']/constructor[@name='VKUploadMessagesPhotoRequest' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe VKUploadMessagesPhotoRequest (global::Java.IO.File image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Repeats the VKUploadImage constructor, differing only in the (Ljava/io/File;)V
			// signature and its own cached ID, id_ctor_Ljava_io_File_.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (image);
			if (GetType () != typeof (VKUploadMessagesPhotoRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
		}

		static Delegate cb_getServerRequest;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetServerRequest delegate once; this is the connector named in the Register
		/// attribute on ServerRequest.
		/// </summary>
		static Delegate GetGetServerRequestHandler ()
		{
			if (cb_getServerRequest == null)
				cb_getServerRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerRequest);
			return cb_getServerRequest;
		}

		static IntPtr n_GetServerRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Photos.VKUploadMessagesPhotoRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadMessagesPhotoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed VKRequest result into a new local reference that Java receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ServerRequest);
		}
#pragma warning restore 0169

		static IntPtr id_getServerRequest;
		protected override unsafe VKRequest ServerRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadMessagesPhotoRequest']/method[@name='getServerRequest' and count(parameter)=0]"
			[Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
			get {
				if (id_getServerRequest == IntPtr.Zero)
					id_getServerRequest = JNIEnv.GetMethodID (class_ref, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;");
				// Makes a virtual call for the exact type; for a managed subclass, a nonvirtual
				// call on ThresholdClass reaches the Java implementation instead of looping back
				// into the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getServerRequest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSaveRequest_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetSaveRequest_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getSaveRequest_Lorg_json_JSONObject_ == null)
				cb_getSaveRequest_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSaveRequest_Lorg_json_JSONObject_);
			return cb_getSaveRequest_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetSaveRequest_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::BelmeMex.API.Photos.VKUploadMessagesPhotoRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadMessagesPhotoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// response is the JSONObject handed in by Java; DoNotTransfer leaves its reference
			// with the JNI call.
			global::Org.Json.JSONObject response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
			// The request built by the managed GetSaveRequest is passed back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetSaveRequest (response));
		}
#pragma warning restore 0169

		static IntPtr id_getSaveRequest_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadMessagesPhotoRequest']/method[@name='getSaveRequest' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
		protected override unsafe VKRequest GetSaveRequest (global::Org.Json.JSONObject response)
		{
			if (id_getSaveRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSaveRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;");
			// The JSONObject response is the only argument, as the getSaveRequest signature
			// requires.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			// The returned VKRequest owns the call's local reference through TransferLocalRef; the
			// nonvirtual branch resolves its method ID on every call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getSaveRequest_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
