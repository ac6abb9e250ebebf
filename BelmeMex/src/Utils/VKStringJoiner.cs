/*
 * Exposes a Java string-joining class to C#. It joins a string array or a collection with a glue
 * string, and it turns a string-keyed parameter map into one joined string, either with an isUri
 * flag or through a separate URI variant. Every wrapper caches its JNI method ID on the first
 * call, converts the managed arguments into Java local references, calls the static Java method
 * and reads the returned Java string into a managed string. The finally blocks delete every local
 * reference created for arguments, whether or not the call throws. The class reference and
 * constructors follow the same pattern as VKJsonHelper in this namespace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace BelmeMex.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKStringJoiner']"
	[global::Android.Runtime.Register ("com/vk/sdk/util/VKStringJoiner", DoNotGenerateAcw=true)]
	public partial class VKStringJoiner : global::Java.Lang.Object {

		/// <summary>
		/// Each Join overload has its own cached ID because JNI identifies an overload by its
		/// signature string; this one is the String[] variant.
		/// </summary>
		static IntPtr id_join_arrayLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKStringJoiner']/method[@name='join' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("join", "([Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Join (string[] what, string glue)
		{
			if (id_join_arrayLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_join_arrayLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "join", "([Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// NewArray copies the managed strings into a new Java String[] local reference.
			var native_what = JNIEnv.NewArray (what);
			var native_glue = JNIEnv.NewString (glue);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_what);
				__args [1] = new JValue (native_glue);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_join_arrayLjava_lang_String_Ljava_lang_String_, __args);
				// GetString builds a managed string from the returned Java string and, because of
				// TransferLocalRef, releases that reference.
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array's contents are copied back into what, so any element the Java
				// side changed shows up in the managed array. The null check skips both the
				// copy-back and the delete when no managed array was given.
				if (what != null) {
					JNIEnv.CopyArray (native_what, what);
					JNIEnv.DeleteLocalRef (native_what);
				}
				JNIEnv.DeleteLocalRef (native_glue);
			}
		}

		static IntPtr id_join_Ljava_util_Collection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKStringJoiner']/method[@name='join' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("join", "(Ljava/util/Collection;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Join (global::System.Collections.Generic.ICollection<object> what, string glue)
		{
			if (id_join_Ljava_util_Collection_Ljava_lang_String_ == IntPtr.Zero)
				id_join_Ljava_util_Collection_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "join", "(Ljava/util/Collection;Ljava/lang/String;)Ljava/lang/String;");
			// ToLocalJniHandle yields a Java collection local reference for the managed
			// collection, which this method owns and deletes in the finally block.
			var native_what = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (what);
			var native_glue = JNIEnv.NewString (glue);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_what);
				__args [1] = new JValue (native_glue);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_join_Ljava_util_Collection_Ljava_lang_String_, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are released after the result string has been read,
				// whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_what);
				JNIEnv.DeleteLocalRef (native_glue);
			}
		}

		/// <summary>
		/// Method ID for the one-argument joinParams, kept apart from the overload that also takes
		/// a boolean.
		/// </summary>
		static IntPtr id_joinParams_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKStringJoiner']/method[@name='joinParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("joinParams", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string JoinParams (global::System.Collections.Generic.IDictionary<string, object> queryParams)
		{
			if (id_joinParams_Ljava_util_Map_ == IntPtr.Zero)
				id_joinParams_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "joinParams", "(Ljava/util/Map;)Ljava/lang/String;");
			// The parameter map becomes a Java Map local reference for the length of the call and
			// is deleted afterwards.
			var native_queryParams = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (queryParams);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_queryParams);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_joinParams_Ljava_util_Map_, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_queryParams);
			}
		}

		/// <summary>
		/// Z in the signature marks the extra Java boolean parameter, which is why this overload
		/// needs its own ID.
		/// </summary>
		static IntPtr id_joinParams_Ljava_util_Map_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKStringJoiner']/method[@name='joinParams' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='boolean']]"
		[Register ("joinParams", "(Ljava/util/Map;Z)Ljava/lang/String;", "")]
		public static unsafe string JoinParams (global::System.Collections.Generic.IDictionary<string, object> queryParams, bool isUri)
		{
			if (id_joinParams_Ljava_util_Map_Z == IntPtr.Zero)
				id_joinParams_Ljava_util_Map_Z = JNIEnv.GetStaticMethodID (class_ref, "joinParams", "(Ljava/util/Map;Z)Ljava/lang/String;");
			var native_queryParams = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (queryParams);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_queryParams);
				// isUri goes over directly as a JNI boolean, so unlike the map it needs no
				// reference and no cleanup.
				__args [1] = new JValue (isUri);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_joinParams_Ljava_util_Map_Z, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_queryParams);
			}
		}

		/// <summary>
		/// joinUriParams is a separately named Java method, so it gets its own cached ID next to
		/// the joinParams overloads.
		/// </summary>
		static IntPtr id_joinUriParams_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKStringJoiner']/method[@name='joinUriParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("joinUriParams", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string JoinUriParams (global::System.Collections.Generic.IDictionary<string, object> queryParams)
		{
			if (id_joinUriParams_Ljava_util_Map_ == IntPtr.Zero)
				id_joinUriParams_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "joinUriParams", "(Ljava/util/Map;)Ljava/lang/String;");
			var native_queryParams = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (queryParams);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_queryParams);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_joinUriParams_Ljava_util_Map_, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_queryParams);
			}
		}

		/// <summary>
		/// class_ref and java_class_handle resolve and cache the Java class that every static call
		/// in this type targets.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/util/VKStringJoiner", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKStringJoiner); }
		}

		/// <summary>
		/// Wrapping constructor for an existing Java instance; transfer states who owns
		/// javaReference.
		/// </summary>
		protected VKStringJoiner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKStringJoiner']/constructor[@name='VKStringJoiner' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKStringJoiner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-attached Java instance means nothing more needs creating.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java type with the "()V"
				// signature, not through this class's cached constructor ID.
				if (GetType () != typeof (VKStringJoiner)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is cached on first use. The new instance's local
				// reference is passed to SetHandle before FinishCreateInstance runs the
				// constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
