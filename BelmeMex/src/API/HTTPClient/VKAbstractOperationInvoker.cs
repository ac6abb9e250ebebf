/*
 * Wraps a Java instance of the VK SDK's abstract operation class so managed code can call it.
 * Reading the result finds the Java method ID on first use, caches it in a static field, then
 * calls that method through JNI on the wrapped handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BelmeMex.API.HTTPClient {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKAbstractOperation", DoNotGenerateAcw=true)]
	internal class VKAbstractOperationInvoker : VKAbstractOperation {

		/// <summary>
		/// Wraps an existing JNI handle; transfer decides who releases that reference.
		/// </summary>
		public VKAbstractOperationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr id_getResultObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='getResultObject' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Object ResultObject {
			[Register ("getResultObject", "()Ljava/lang/Object;", "GetGetResultObjectHandler")]
			get {
				// A zero ID means the lookup hasn't run yet, so it runs once and is reused.
				if (id_getResultObject == IntPtr.Zero)
					id_getResultObject = JNIEnv.GetMethodID (class_ref, "getResultObject", "()Ljava/lang/Object;");
				try {
					// TransferLocalRef hands the returned local reference to the managed wrapper,
					// which takes over releasing it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getResultObject), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		protected override Type ThresholdType {
			get { return typeof (VKAbstractOperationInvoker); }
		}

	}
}
