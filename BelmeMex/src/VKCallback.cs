/*
 * Exposes the Java VKCallback interface (onResult / onError), through which the SDK reports the
 * outcome of a login (VKSdk.OnActivityResult), with the invoker that wraps a Java implementation
 * and the handlers that route Java calls to a managed one.
 */
using System;
using Android.Runtime;

namespace BelmeMex
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vk.sdk']/interface[@name='VKCallback']"
	[Register ("com/vk/sdk/VKCallback", "", "BelmeMex.IVKCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"RESULT"})]
	public partial interface IVKCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/interface[@name='VKCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKError']]"
		[Register ("onError", "(Lcom/vk/sdk/api/VKError;)V", "GetOnError_Lcom_vk_sdk_api_VKError_Handler:BelmeMex.IVKCallbackInvoker, BelmeMex.Android")]
		void OnError (global::BelmeMex.API.VKError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/interface[@name='VKCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='RESULT']]"
		[Register ("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:BelmeMex.IVKCallbackInvoker, BelmeMex.Android")]
		void OnResult (global::Java.Lang.Object res);

	}

	/// <summary>
	/// Wraps a Java object that implements VKCallback so managed code can call it through
	/// IVKCallback; the interface's Register attribute names this type as its invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/vk/sdk/VKCallback", DoNotGenerateAcw=true)]
	internal class IVKCallbackInvoker : global::Java.Lang.Object, IVKCallback {

		/// <summary>
		/// Resolved once when the type is initialized, and used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/vk/sdk/VKCallback");

		/// <summary>
		/// Per-instance global reference to the wrapped object's own runtime class; method IDs are
		/// looked up from it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVKCallbackInvoker); }
		}

		/// <summary>
		/// Gets or creates the managed wrapper for a Java handle; transfer decides whether the JNI
		/// reference is taken over.
		/// </summary>
		public static IVKCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVKCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call. A handle that is not a VKCallback therefore
		/// throws InvalidCastException before the wrapper takes ownership of it, and the message
		/// names the handle's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.vk.sdk.VKCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete keeps a second Dispose from releasing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVKCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one that
			// outlives this call, and the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Lcom_vk_sdk_api_VKError_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_vk_sdk_api_VKError_Handler ()
		{
			if (cb_onError_Lcom_vk_sdk_api_VKError_ == null)
				cb_onError_Lcom_vk_sdk_api_VKError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_vk_sdk_api_VKError_);
			return cb_onError_Lcom_vk_sdk_api_VKError_;
		}

		/// <summary>
		/// Java calls onError through this handler when the callback is backed by a managed
		/// IVKCallback such as VKSdk.ActionCallback. The handler unwraps both references without
		/// taking ownership and calls the managed OnError.
		/// </summary>
		static void n_OnError_Lcom_vk_sdk_api_VKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::BelmeMex.IVKCallback __this = global::Java.Lang.Object.GetObject<global::BelmeMex.IVKCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKError error = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnError (error);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not a static one, because the ID comes from this object's own class,
		/// which can differ between wrapped objects.
		/// </summary>
		IntPtr id_onError_Lcom_vk_sdk_api_VKError_;
		public unsafe void OnError (global::BelmeMex.API.VKError error)
		{
			if (id_onError_Lcom_vk_sdk_api_VKError_ == IntPtr.Zero)
				id_onError_Lcom_vk_sdk_api_VKError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/vk/sdk/api/VKError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			// Only the virtual call form is used, so Java dispatches to whichever class implements
			// the callback.
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_vk_sdk_api_VKError_, __args);
		}

		static Delegate cb_onResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnResult_Ljava_lang_Object_Handler ()
		{
			if (cb_onResult_Ljava_lang_Object_ == null)
				cb_onResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResult_Ljava_lang_Object_);
			return cb_onResult_Ljava_lang_Object_;
		}

		static void n_OnResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_res)
		{
			global::BelmeMex.IVKCallback __this = global::Java.Lang.Object.GetObject<global::BelmeMex.IVKCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result arrives as a plain Java object because the RESULT type parameter is
			// erased; callers cast it, as OnActivityResultAsync does with JavaCast.
			global::Java.Lang.Object res = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_res, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (res);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Ljava_lang_Object_;
		public unsafe void OnResult (global::Java.Lang.Object res)
		{
			if (id_onResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_onResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (res);
			JNIEnv.CallVoidMethod (Handle, id_onResult_Ljava_lang_Object_, __args);
		}

	}
}
