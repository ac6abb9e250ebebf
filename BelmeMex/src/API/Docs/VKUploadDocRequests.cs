/*
 * Wraps three Java upload-request classes so managed code can build and run them through JNI. The
 * first is a concrete request taking a document file and an optional group id, the second is a
 * wall variant with the same constructors, and the third is an invoker that stands in for the
 * abstract base when Java hands back an instance. Each wrapper finds its Java class and method ids
 * on first use and caches them in static fields. Calls from C# reach Java through those ids, and
 * the n_ callbacks carry calls the other way so a managed subclass's overrides of ServerRequest
 * and GetSaveRequest run when Java invokes them. Comparing GetType with ThresholdType decides
 * whether a call dispatches virtually or goes non-virtually to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Lang;
using BelmeMex.API.Models;

namespace BelmeMex.API.Docs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocBase']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/docs/VKUploadDocBase", DoNotGenerateAcw=true)]
	internal class VKUploadDocBaseInvoker : global::BelmeMex.API.Docs.VKUploadDocBase {

		/// <summary>
		/// Method ids for the invoker, zero until first use and then reused. They are looked up
		/// against class_ref, which this class does not declare and so inherits from
		/// VKUploadDocBase.
		/// </summary>
		static IntPtr id_getServerRequest;
		static IntPtr id_getSaveRequest_Lorg_json_JSONObject_;

		/// <summary>
		/// Wraps a Java object that is already built and must be seen as the abstract
		/// VKUploadDocBase; transfer says whether this wrapper takes over the passed reference.
		/// </summary>
		public VKUploadDocBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker's members never compare against this type; they always call virtually, so
		/// the Java object's own implementation runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (VKUploadDocBaseInvoker);
			}
		}

		protected override global::BelmeMex.API.VKRequest ServerRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocBase']/method[@name='getServerRequest' and count(parameter)=0]"
			[Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
			get {
				// Zero means the id has not been looked up yet; after the first call the cached
				// value is used.
				if (id_getServerRequest == IntPtr.Zero)
					id_getServerRequest = JNIEnv.GetMethodID (class_ref, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;");
				// Virtual call, so the concrete Java class's getServerRequest runs;
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getServerRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocBase']/method[@name='getSaveRequest' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
		protected override unsafe global::BelmeMex.API.VKRequest GetSaveRequest (global::Org.Json.JSONObject p0)
		{
			if (id_getSaveRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSaveRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;");
			// One JNI argument slot on the stack holding the JSON response; it only has to live
			// for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getSaveRequest_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocRequest']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/docs/VKUploadDocRequest", DoNotGenerateAcw=true)]
	public class VKUploadDocRequest : global::BelmeMex.API.Docs.VKUploadDocBase {

		/// <summary>
		/// Cached global reference to the Java class, filled by FindClass the first time class_ref
		/// is read; new hides the base class's member so this binding resolves its own Java class
		/// rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/docs/VKUploadDocRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends: a runtime type other than
		/// ThresholdType means a managed subclass, and calls then target this Java class
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadDocRequest); }
		}

		/// <summary>
		/// Attaches to an existing Java instance without creating a new one.
		/// </summary>
		protected VKUploadDocRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_File_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocRequest']/constructor[@name='VKUploadDocRequest' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe VKUploadDocRequest (global::Java.IO.File doc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle, so a handle that is already set means a
			// Java peer exists and this object is only being attached; making a second Java object
			// here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (doc);
			// A managed subclass needs its own Java peer class so Java can call back into its
			// overrides, so the instance is created from the runtime type with the same (File)
			// signature. For example, a class deriving from VKUploadDocRequest takes this branch,
			// while new VKUploadDocRequest(file) falls through to the direct path below.
			if (GetType () != typeof (VKUploadDocRequest)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
			// Creation is split into start and finish so the handle is set on this object before
			// the Java constructor body runs, letting any callback made during construction find
			// this managed peer.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
		}

		static IntPtr id_ctor_Ljava_io_File_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocRequest']/constructor[@name='VKUploadDocRequest' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Ljava/io/File;J)V", "")]
		public unsafe VKUploadDocRequest (global::Java.IO.File doc, long groupId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two slots: the file and the group id, the latter passed as a Java long, which the J
			// in the signature denotes.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (doc);
			__args [1] = new JValue (groupId);
			if (GetType () != typeof (VKUploadDocRequest)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;J)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;J)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_J == IntPtr.Zero)
				id_ctor_Ljava_io_File_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;J)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_J, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getServerRequest, created once and held in a
		/// static field so it stays alive while Java may still call it.
		/// </summary>
		static Delegate cb_getServerRequest;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the Register attribute on ServerRequest, when the runtime
		/// binds a managed subclass's Java peer; nothing in C# calls it directly.
		/// </summary>
		static Delegate GetGetServerRequestHandler ()
		{
			if (cb_getServerRequest == null)
				cb_getServerRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerRequest);
			return cb_getServerRequest;
		}

		/// <summary>
		/// Entry point from Java: it maps native__this to its managed object without taking
		/// ownership, reads the possibly overridden ServerRequest, and returns a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetServerRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Docs.VKUploadDocRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Docs.VKUploadDocRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerRequest);
		}
#pragma warning restore 0169

		static IntPtr id_getServerRequest;
		protected override global::BelmeMex.API.VKRequest ServerRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocRequest']/method[@name='getServerRequest' and count(parameter)=0]"
			[Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
			get {
				if (id_getServerRequest == IntPtr.Zero)
					id_getServerRequest = JNIEnv.GetMethodID (class_ref, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;");
				// Matching types mean no managed override, so a plain virtual call suffices;
				// otherwise the call targets ThresholdClass non-virtually, so a subclass that
				// calls base.ServerRequest gets the Java implementation instead of looping back
				// into its own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getServerRequest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same role as cb_getServerRequest, for calls from Java to getSaveRequest.
		/// </summary>
		static Delegate cb_getSaveRequest_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetSaveRequest_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getSaveRequest_Lorg_json_JSONObject_ == null)
				cb_getSaveRequest_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSaveRequest_Lorg_json_JSONObject_);
			return cb_getSaveRequest_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// The response reference still belongs to Java, hence DoNotTransfer for both wrappers; the
		/// result goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_GetSaveRequest_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::BelmeMex.API.Docs.VKUploadDocRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Docs.VKUploadDocRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSaveRequest (response));
		}
#pragma warning restore 0169

		static IntPtr id_getSaveRequest_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadDocRequest']/method[@name='getSaveRequest' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
		protected override unsafe global::BelmeMex.API.VKRequest GetSaveRequest (global::Org.Json.JSONObject response)
		{
			if (id_getSaveRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSaveRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;");
			// The argument array is filled once and shared by both dispatch branches below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			global::BelmeMex.API.VKRequest __ret;
			// Same dispatch rule as ServerRequest: virtual for the bound type itself, non-virtual
			// on ThresholdClass when a managed subclass is the runtime type.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getSaveRequest_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadWallDocRequest']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/docs/VKUploadWallDocRequest", DoNotGenerateAcw=true)]
	public class VKUploadWallDocRequest : global::BelmeMex.API.Docs.VKUploadDocBase {

		/// <summary>
		/// Mirrors VKUploadDocRequest member for member but binds the wall upload class; its own
		/// hidden class_ref keeps every id and constructor below tied to that class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/docs/VKUploadWallDocRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKUploadWallDocRequest); }
		}

		/// <summary>
		/// Attaches to an existing Java instance without creating a new one.
		/// </summary>
		protected VKUploadWallDocRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_File_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadWallDocRequest']/constructor[@name='VKUploadWallDocRequest' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe VKUploadWallDocRequest (global::Java.IO.File doc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same attach-instead-of-create check as in VKUploadDocRequest.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (doc);
			// Here the comparison is against VKUploadWallDocRequest, so only types deriving from
			// it get a peer class built from their runtime type.
			if (GetType () != typeof (VKUploadWallDocRequest)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
		}

		static IntPtr id_ctor_Ljava_io_File_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadWallDocRequest']/constructor[@name='VKUploadWallDocRequest' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Ljava/io/File;J)V", "")]
		public unsafe VKUploadWallDocRequest (global::Java.IO.File doc, long groupId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// File plus group id as a Java long, matching the (File, long) signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (doc);
			__args [1] = new JValue (groupId);
			if (GetType () != typeof (VKUploadWallDocRequest)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;J)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;J)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_J == IntPtr.Zero)
				id_ctor_Ljava_io_File_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;J)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_J, __args);
		}

		/// <summary>
		/// Kept in a static field so the delegate handed to Java is not created again or collected.
		/// </summary>
		static Delegate cb_getServerRequest;
#pragma warning disable 0169
		static Delegate GetGetServerRequestHandler ()
		{
			if (cb_getServerRequest == null)
				cb_getServerRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerRequest);
			return cb_getServerRequest;
		}

		/// <summary>
		/// Java-side entry point: it resolves the managed object, reads its possibly overridden
		/// ServerRequest and returns a new local reference.
		/// </summary>
		static IntPtr n_GetServerRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Docs.VKUploadWallDocRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Docs.VKUploadWallDocRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerRequest);
		}
#pragma warning restore 0169

		static IntPtr id_getServerRequest;
		protected override global::BelmeMex.API.VKRequest ServerRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadWallDocRequest']/method[@name='getServerRequest' and count(parameter)=0]"
			[Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
			get {
				if (id_getServerRequest == IntPtr.Zero)
					id_getServerRequest = JNIEnv.GetMethodID (class_ref, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;");
				// Direct virtual call when no managed subclass is involved; otherwise a
				// non-virtual call to this Java class's implementation, preventing recursion
				// through a managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getServerRequest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Neither incoming reference is owned here, so both are wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_GetSaveRequest_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::BelmeMex.API.Docs.VKUploadWallDocRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Docs.VKUploadWallDocRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSaveRequest (response));
		}
#pragma warning restore 0169

		static IntPtr id_getSaveRequest_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.docs']/class[@name='VKUploadWallDocRequest']/method[@name='getSaveRequest' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
		protected override unsafe global::BelmeMex.API.VKRequest GetSaveRequest (global::Org.Json.JSONObject response)
		{
			if (id_getSaveRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSaveRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			global::BelmeMex.API.VKRequest __ret;
			// Same dispatch rule as ServerRequest, applied with the single JSON argument.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getSaveRequest_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
