/*
 * Lets managed code call a listener whose implementation lives on the Java side, and lets Java
 * reach managed listener implementations. Construction checks that the handle implements the
 * listener interface and keeps the object's runtime class in a global reference. Each call method
 * looks up a method ID on that class, caches it, and invokes it with the arguments packed as JNI
 * values. The static n_ methods go the other way: Java calls them through delegates that the
 * getters create once, and each one resolves the managed listener for the native handle and
 * forwards the call.
 */
using System;
using Android.Runtime;

namespace BelmeMex.Dialogs
{
	public partial class VKShareDialogBuilder
	{
		[global::Android.Runtime.Register ("com/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener", DoNotGenerateAcw=true)]
		internal class IVKShareDialogListenerInvoker : global::Java.Lang.Object, IVKShareDialogListener
		{

			/// <summary>
			/// Resolved once, when the type is first used; Validate checks incoming handles against
			/// it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener");

			/// <summary>
			/// Returns the object's own class rather than the interface, so method lookups match
			/// the concrete implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IVKShareDialogListenerInvoker); }
			}

			/// <summary>
			/// Global reference owned by this instance and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IVKShareDialogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IVKShareDialogListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object doesn't implement the listener interface before the
			/// base class takes it. The exception names both the actual type and the expected type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.vk.sdk.dialogs.VKShareDialogBuilder.VKShareDialogListener"));
				return handle;
			}

			/// <summary>
			/// Deleting the global reference before calling the base keeps it from leaking, and
			/// zeroing it makes a second Dispose harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVKShareDialogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local reference stops being valid once the current native call returns. It is
				// therefore promoted to a global one, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			private static Delegate cb_onVkShareCancel;
#pragma warning disable 169
			/// <summary>
			/// Creates the native-callable delegate on first use and reuses it afterwards; the name
			/// matches the connector in the interface's Register attribute.
			/// </summary>
			private static Delegate GetOnVkShareCancelHandler ()
			{
				if (cb_onVkShareCancel == null)
					cb_onVkShareCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVkShareCancel);
				return cb_onVkShareCancel;
			}

			static void n_OnVkShareCancel (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer: Java keeps ownership of the handle, so the lookup only borrows
				// it.
				global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVkShareCancel ();
			}
#pragma warning restore 169

			IntPtr id_onVkShareCancel;
			public unsafe void OnVkShareCancel ()
			{
				// The method ID is looked up on the first call and kept per instance, because
				// class_ref is taken from each wrapped object and may differ between instances.
				if (id_onVkShareCancel == IntPtr.Zero)
					id_onVkShareCancel = JNIEnv.GetMethodID (class_ref, "onVkShareCancel", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onVkShareCancel);
			}

			private static Delegate cb_onVkShareComplete_I;
#pragma warning disable 169
			private static Delegate GetOnVkShareComplete_IHandler ()
			{
				if (cb_onVkShareComplete_I == null)
					cb_onVkShareComplete_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnVkShareComplete_I);
				return cb_onVkShareComplete_I;
			}

			static void n_OnVkShareComplete_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVkShareComplete (p0);
			}
#pragma warning restore 169

			IntPtr id_onVkShareComplete_I;
			public unsafe void OnVkShareComplete (int p0)
			{
				if (id_onVkShareComplete_I == IntPtr.Zero)
					id_onVkShareComplete_I = JNIEnv.GetMethodID (class_ref, "onVkShareComplete", "(I)V");
				// The int goes into a one-element JValue array on the stack, which is the form the
				// JNI call expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onVkShareComplete_I, __args);
			}

			private static Delegate cb_onVkShareError_Lcom_vk_sdk_api_VKError_;
#pragma warning disable 169
			private static Delegate GetOnVkShareError_Lcom_vk_sdk_api_VKError_Handler ()
			{
				if (cb_onVkShareError_Lcom_vk_sdk_api_VKError_ == null)
					cb_onVkShareError_Lcom_vk_sdk_api_VKError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVkShareError_Lcom_vk_sdk_api_VKError_);
				return cb_onVkShareError_Lcom_vk_sdk_api_VKError_;
			}

			static void n_OnVkShareError_Lcom_vk_sdk_api_VKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The error object is wrapped without taking ownership, the same way as the
				// listener itself.
				global::BelmeMex.API.VKError p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnVkShareError (p0);
			}
#pragma warning restore 169

			IntPtr id_onVkShareError_Lcom_vk_sdk_api_VKError_;
			public unsafe void OnVkShareError (global::BelmeMex.API.VKError p0)
			{
				if (id_onVkShareError_Lcom_vk_sdk_api_VKError_ == IntPtr.Zero)
					id_onVkShareError_Lcom_vk_sdk_api_VKError_ = JNIEnv.GetMethodID (class_ref, "onVkShareError", "(Lcom/vk/sdk/api/VKError;)V");
				JValue* __args = stackalloc JValue [1];
				// The VKError goes in by its existing Java handle; no local reference is created
				// here, so none has to be released after the call.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onVkShareError_Lcom_vk_sdk_api_VKError_, __args);
			}

		}
	}
}
