/*
 * Exposes the Java Identifiable interface, whose getId returns an int, to managed code, along with
 * the invoker that wraps any Java object implementing it. The invoker checks the object's type
 * before wrapping, keeps a global reference to the object's runtime class for looking up getId,
 * and frees that reference on dispose, while n_GetId routes calls from Java to a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace BelmeMex.API.Models
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vk.sdk.api.model']/interface[@name='Identifiable']"
	[Register ("com/vk/sdk/api/model/Identifiable", "", "BelmeMex.API.Models.IIdentifiableInvoker")]
	public partial interface IIdentifiable : IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.model']/interface[@name='Identifiable']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()I", "GetGetIdHandler:BelmeMex.API.Models.IIdentifiableInvoker, BelmeMex.Android")]
		int GetId ();

	}

	[global::Android.Runtime.Register ("com/vk/sdk/api/model/Identifiable", DoNotGenerateAcw=true)]
	internal class IIdentifiableInvoker : global::Java.Lang.Object, IIdentifiable {

		/// <summary>
		/// Resolved once when the type initializes and used only by Validate to check instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/vk/sdk/api/model/Identifiable");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IIdentifiableInvoker); }
		}

		public static IIdentifiable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IIdentifiable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object of the wrong class fails
		/// with InvalidCastException naming both classes instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.vk.sdk.api.model.Identifiable"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor; zeroing it first guards
		/// against a second delete if Dispose runs again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdentifiableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the class of the actual object, not the interface, so getId resolves to its
			// implementation; the local reference is promoted to a global one and then dropped,
			// because it would not outlive this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Models.IIdentifiable __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.IIdentifiable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetId ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static, because the id is looked up on the class in class_ref,
		/// and different wrapped objects can have different classes.
		/// </summary>
		IntPtr id_getId;
		public int GetId ()
		{ 
			if (id_getId == IntPtr.Zero)
				id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getId);
		}

	}
}
