/*
 * Binds the abstract Java class com/vk/sdk/api/VKParser, whose createModel turns a JSONObject into
 * a Java object. Managed code subclasses VKParser and overrides CreateModel. When Java calls
 * createModel, the registered callback finds the managed peer, runs the override and returns the
 * result as a local reference. Calling CreateModel from C# goes the other way, invoking the Java
 * method virtually or nonvirtually depending on the runtime type.
 */
using Android.Runtime;
using Java.Interop;
using Org.Json;
using System;


namespace BelmeMex.API {

	[global::Android.Runtime.Register ("com/vk/sdk/api/VKParser", DoNotGenerateAcw=true)]
	public abstract class VKParser : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/VKParser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKParser); }
		}

		protected VKParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKParser']/constructor[@name='VKParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// A subclass instance is created through the Java type registered for GetType(), which
			// is what lets Java route createModel back to its override.
			if (GetType () != typeof (VKParser)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_createModel_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and held in a static field, so the pointer Java receives
		/// for createModel stays valid.
		/// </summary>
		static Delegate GetCreateModel_Lorg_json_JSONObject_Handler ()
		{
			if (cb_createModel_Lorg_json_JSONObject_ == null)
				cb_createModel_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateModel_Lorg_json_JSONObject_);
			return cb_createModel_Lorg_json_JSONObject_;
		}

		static IntPtr n_CreateModel_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			BelmeMex.API.VKParser __this = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject _object = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native__object, JniHandleOwnership.DoNotTransfer);
			// The incoming JSONObject is wrapped without ownership because the caller's frame
			// holds it. The managed result is turned into a new local reference that is returned
			// to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateModel (_object));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createModel_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKParser']/method[@name='createModel' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("createModel", "(Lorg/json/JSONObject;)Ljava/lang/Object;", "GetCreateModel_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateModel (global::Org.Json.JSONObject @object)
		{
			if (id_createModel_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_createModel_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "createModel", "(Lorg/json/JSONObject;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@object);
			global::Java.Lang.Object __retval;
			// For a managed subclass, a nonvirtual call reaches the Java createModel, so an
			// override that calls base.CreateModel does not recurse. In both branches the result's
			// local reference is transferred to the returned wrapper.
			if (((object) this).GetType () == ThresholdType)
				__retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createModel_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createModel", "(Lorg/json/JSONObject;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			return __retval;
		}

	}
}
