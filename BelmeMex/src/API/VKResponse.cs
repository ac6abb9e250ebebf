/*
 * Exposes the four public fields of the Java VKResponse (parsed JSON, parsed model, originating
 * request and raw response text) as C# properties that read and write them on this object's handle
 * through JNI. Each property looks up its field ID on first use and caches it in a static, so
 * later accesses skip the lookup. The class handle is also resolved once and reused. The
 * parameterless constructor creates the Java object and takes a different creation path when a C#
 * subclass is being built.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Lang.Reflect;
using Org.Json;

namespace BelmeMex.API {
	[global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKResponse", DoNotGenerateAcw=true)]
	public class VKResponse : global::Java.Lang.Object {
		[Android.Runtime.Register ("json")]
		public unsafe global::Org.Json.JSONObject Json {
			get {
				if (json_jfieldId == IntPtr.Zero)
					json_jfieldId = JNIEnv.GetFieldID (class_ref, "json", "Lorg/json/JSONObject;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the wrapper, which releases it, so no reference is left behind per read.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.GetObjectField (Handle, json_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (json_jfieldId == IntPtr.Zero)
					json_jfieldId = JNIEnv.GetFieldID (class_ref, "json", "Lorg/json/JSONObject;");
				// ToLocalJniHandle makes a temporary local reference only for the SetField call;
				// the field keeps its own reference, so the temporary can be dropped.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, json_jfieldId, native_value);
			} finally {
				// Deleting in finally frees the local reference even if SetField throws, so
				// repeated writes cannot fill the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		[Android.Runtime.Register ("parsedModel")]
		public unsafe global::Java.Lang.Object ParsedModel {
			get {
				if (parsedModel_jfieldId == IntPtr.Zero)
					parsedModel_jfieldId = JNIEnv.GetFieldID (class_ref, "parsedModel", "Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetObjectField (Handle, parsedModel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (parsedModel_jfieldId == IntPtr.Zero)
					parsedModel_jfieldId = JNIEnv.GetFieldID (class_ref, "parsedModel", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, parsedModel_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		[Android.Runtime.Register ("request")]
		public unsafe global::BelmeMex.API.VKRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/vk/sdk/api/VKRequest;");
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.GetObjectField (Handle, request_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lcom/vk/sdk/api/VKRequest;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, request_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		[Android.Runtime.Register ("responseString")]
		public unsafe string ResponseString {
			get {
				if (responseString_jfieldId == IntPtr.Zero)
					responseString_jfieldId = JNIEnv.GetFieldID (class_ref, "responseString", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, responseString_jfieldId);
				// GetString copies the Java string into a managed string and releases the local
				// reference it was given.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (responseString_jfieldId == IntPtr.Zero)
					responseString_jfieldId = JNIEnv.GetFieldID (class_ref, "responseString", "Ljava/lang/String;");
				// NewString creates a fresh Java string that is stored in the field and then
				// released as a local reference in finally.
				IntPtr native_value = JNIEnv.NewString (value);
			try {
				JNIEnv.SetField (Handle, responseString_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}
		
		/// <summary>
		/// Caches the ()V constructor ID, which is used only when the object being built is exactly
		/// VKResponse.
		/// </summary>
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle on the first call, so
				// each later read of class_ref reuses it.
				return JNIEnv.FindClass ("com/vk/sdk/api/VKResponse", ref java_class_handle);
			}
		}

		internal static IntPtr java_class_handle;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKResponse); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected VKResponse (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Android.Runtime.Register (".ctor", "()V", "")]
		public VKResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so returning here
			// keeps it from being created twice.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java object of its own registered class, so creation goes by
			// the runtime type and signature instead of through VKResponse's cached constructor
			// ID.
			if (GetType () != typeof (VKResponse)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact VKResponse: the constructor ID is resolved once, then the object is allocated
			// and initialised in two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		/// <summary>
		/// These field IDs stay zero until their property is first used.
		/// </summary>
		static IntPtr json_jfieldId;
		static IntPtr parsedModel_jfieldId;
		static IntPtr request_jfieldId;
		static IntPtr responseString_jfieldId;
	}
}
