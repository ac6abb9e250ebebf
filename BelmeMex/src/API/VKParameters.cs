/*
 * Binds the Java com/vk/sdk/api/VKParameters class, which extends java.util.LinkedHashMap, so C#
 * works with it as a Java map. One constructor creates an empty map, and another seeds it from a
 * managed dictionary converted to a java.util.Map. From builds an instance by passing a Java
 * Object array to the Java static from. Class and method IDs are resolved lazily against class_ref
 * and cached in static fields.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;


namespace BelmeMex.API {

	[global::Android.Runtime.Register ("com/vk/sdk/api/VKParameters", DoNotGenerateAcw=true)]
	public class VKParameters : global::Java.Util.LinkedHashMap {
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/VKParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKParameters); }
		}

		protected VKParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKParameters']/constructor[@name='VKParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// A managed subclass is created through its own Java type and the signature string;
			// only the exact type uses the cached id_ctor.
			if (GetType () != typeof (VKParameters)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Ljava_util_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKParameters']/constructor[@name='VKParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe VKParameters (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> fromMap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary values must already be Java objects. The converted local Map
			// reference is freed in finally on both creation paths.
			IntPtr native_fromMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (fromMap);
			try {
				const string __id = "(Ljava/util/Map;)V";
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_fromMap);
				if (GetType () != typeof (VKParameters)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fromMap);
			}
		}

		static IntPtr id_from_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKParameters']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("from", "([Ljava/lang/Object;)Lcom/vk/sdk/api/VKParameters;", "")]
		public static unsafe BelmeMex.API.VKParameters From (params global::Java.Lang.Object[] @params)
		{
			if (id_from_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_from_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "from", "([Ljava/lang/Object;)Lcom/vk/sdk/api/VKParameters;");
			// NewArray copies the managed arguments into a new Java Object array passed as the
			// single varargs parameter.
			IntPtr native_params = JNIEnv.NewArray (@params);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_params);
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// CopyArray writes the Java array's elements back into @params before the local
				// array reference is freed. When @params is null, both steps are skipped.
				if (@params != null) {
					JNIEnv.CopyArray (native_params, @params);
					JNIEnv.DeleteLocalRef (native_params);
				}
			}
		}

	}
}
