/*
 * Wraps the abstract Java VKUploadBase, a VKRequest whose subclasses supply a server request, an
 * upload operation built from a string, and a save request built from a JSON object. Calls run
 * through JNI in both directions. When Java calls one of these methods on an object backed by a C#
 * subclass, the handler named in each Register attribute returns a cached delegate to an n_
 * method, which finds the managed object and calls its override. VKUploadBaseInvoker works the
 * other way, calling the Java implementations for objects that the SDK created itself.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Lang.Reflect;
using Org.Json;

namespace BelmeMex.API {
	[global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKUploadBase", DoNotGenerateAcw=true)]
	public abstract class VKUploadBase : global::BelmeMex.API.VKRequest {
		static IntPtr id_ctor;

		/// <summary>
		/// The new modifier hides the base class's class_ref, so the lookups in this class resolve
		/// methods on VKUploadBase.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/VKUploadBase", ref java_class_handle);
			}
		}

		internal static IntPtr java_class_handle;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadBase); }
		}

		protected VKUploadBase (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Android.Runtime.Register (".ctor", "()V", "")]
		public VKUploadBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so returning here
			// keeps it from being created twice.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass is created as its own registered Java class, by runtime type and
			// signature.
			if (GetType () != typeof (VKUploadBase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getOperation;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetOperation once and returns it on every later call; this is
		/// the handler named by Operation's Register attribute.
		/// </summary>
		static Delegate GetGetOperationHandler ()
		{
			if (cb_getOperation == null)
				cb_getOperation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperation);
			return cb_getOperation;
		}

		static IntPtr n_GetOperation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller; the result
			// is returned to Java as a new local reference.
			VKUploadBase __this = global::Java.Lang.Object.GetObject<VKUploadBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Operation);
		}
#pragma warning restore 0169

		static IntPtr id_getOperation;
		public new virtual unsafe global::BelmeMex.API.HTTPClient.VKAbstractOperation Operation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKUploadBase']/method[@name='getOperation' and count(parameter)=0]"
			[Register ("getOperation", "()Lcom/vk/sdk/api/httpClient/VKAbstractOperation;", "GetGetOperationHandler")]
			get {
				if (id_getOperation == IntPtr.Zero)
					id_getOperation = JNIEnv.GetMethodID (class_ref, "getOperation", "()Lcom/vk/sdk/api/httpClient/VKAbstractOperation;");
				// For VKUploadBaseInvoker, GetType() and ThresholdType are both
				// VKUploadBaseInvoker, so the normal virtual call is taken. For a C# subclass they
				// differ, and a nonvirtual call to VKUploadBase's Java method lets an override
				// that reads base.Operation reach Java instead of being dispatched back into
				// itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKAbstractOperation> (JNIEnv.CallObjectMethod  (Handle, id_getOperation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKAbstractOperation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOperation", "()Lcom/vk/sdk/api/httpClient/VKAbstractOperation;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServerRequest;
#pragma warning disable 0169
		static Delegate GetGetServerRequestHandler ()
		{
			if (cb_getServerRequest == null)
				cb_getServerRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerRequest);
			return cb_getServerRequest;
		}

		/// <summary>
		/// Entry point used when Java calls getServerRequest; it finds the managed object for the
		/// handle and returns its ServerRequest to Java.
		/// </summary>
		static IntPtr n_GetServerRequest (IntPtr jnienv, IntPtr native__this)
		{
			VKUploadBase __this = global::Java.Lang.Object.GetObject<VKUploadBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerRequest);
		}
#pragma warning restore 0169

		/// <summary>
		/// A C# subclass must supply this; Java reaches it through GetGetServerRequestHandler and
		/// n_GetServerRequest.
		/// </summary>
		protected abstract VKRequest ServerRequest {
			[Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
			get;
		}

		static Delegate cb_getSaveRequest_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetSaveRequest_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getSaveRequest_Lorg_json_JSONObject_ == null)
				cb_getSaveRequest_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSaveRequest_Lorg_json_JSONObject_);
			return cb_getSaveRequest_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetSaveRequest_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			VKUploadBase __this = global::Java.Lang.Object.GetObject<VKUploadBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSON argument is wrapped with DoNotTransfer because its reference still belongs
			// to the Java caller.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSaveRequest (p0));
		}
#pragma warning restore 0169

		[Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
		protected abstract VKRequest GetSaveRequest (Org.Json.JSONObject p0);

		static Delegate cb_getUploadOperation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUploadOperation_Ljava_lang_String_Handler ()
		{
			if (cb_getUploadOperation_Ljava_lang_String_ == null)
				cb_getUploadOperation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUploadOperation_Ljava_lang_String_);
			return cb_getUploadOperation_Ljava_lang_String_;
		}

		static IntPtr n_GetUploadOperation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			VKUploadBase __this = global::Java.Lang.Object.GetObject<VKUploadBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into a managed string, and the caller's reference is left for
			// Java to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUploadOperation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// A C# subclass must build the upload operation from the given string; Java reaches it
		/// through n_GetUploadOperation_Ljava_lang_String_.
		/// </summary>
		[Register ("getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;", "GetGetUploadOperation_Ljava_lang_String_Handler")]
		protected abstract BelmeMex.API.HTTPClient.VKJsonOperation GetUploadOperation (string p0);
	}

	/// <summary>
	/// Used when a Java VKUploadBase that was not created from C# has to be wrapped; each override
	/// forwards the call to the Java implementation.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKUploadBase", DoNotGenerateAcw=true)]
	internal class VKUploadBaseInvoker : VKUploadBase {

		public VKUploadBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reporting the invoker type makes the GetType() check in Operation take the virtual-call
		/// path for these wrappers.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadBaseInvoker); }
		}

		static IntPtr id_getServerRequest;
		protected override unsafe VKRequest ServerRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKUploadBase']/method[@name='getServerRequest' and count(parameter)=0]"
			[Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
			get {
				if (id_getServerRequest == IntPtr.Zero)
					id_getServerRequest = JNIEnv.GetMethodID (class_ref, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;");
				// A virtual call, so the concrete Java subclass's getServerRequest runs; the
				// returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getServerRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSaveRequest_Lorg_json_JSONObject_;
		[Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
		protected override unsafe VKRequest GetSaveRequest (global::Org.Json.JSONObject p0)
		{
			if (id_getSaveRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSaveRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;");
			// One argument slot is stack-allocated and filled with p0's handle; no local reference
			// is created here, so there is nothing to delete.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getSaveRequest_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getUploadOperation_Ljava_lang_String_;
		[Register ("getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;", "GetGetUploadOperation_Ljava_lang_String_Handler")]
		protected override unsafe BelmeMex.API.HTTPClient.VKJsonOperation GetUploadOperation (string p0)
		{
			if (id_getUploadOperation_Ljava_lang_String_ == IntPtr.Zero)
				id_getUploadOperation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUploadOperation", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKJsonOperation;");
			// NewString creates a local reference that lives only for the call and is deleted in
			// finally, even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.HTTPClient.VKJsonOperation> (JNIEnv.CallObjectMethod (Handle, id_getUploadOperation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
