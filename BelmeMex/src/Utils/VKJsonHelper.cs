/*
 * Wraps a Java JSON helper class so C# code can call its static routines through JNI. Each wrapper
 * looks up its Java method ID on first use and caches it. It then packs the arguments into a
 * stack-allocated JValue array and calls the static method on the class from class_ref. The
 * returned local reference is wrapped in a managed map, list or object, which takes ownership of
 * it. Managed strings become Java strings that the wrapper frees in a finally block, while Java
 * objects passed in go over by their existing handles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace BelmeMex.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']"
	[global::Android.Runtime.Register ("com/vk/sdk/util/VKJsonHelper", DoNotGenerateAcw=true)]
	public partial class VKJsonHelper : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI method ID: it stays zero until the first GetMap call looks it up, and every
		/// later call reuses it.
		/// </summary>
		static IntPtr id_getMap_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']/method[@name='getMap' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getMap", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetMap (global::Org.Json.JSONObject @object, string key)
		{
			if (id_getMap_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_getMap_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getMap", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/util/Map;");
			// The key becomes a new Java string local reference, which this method owns and has to
			// release.
			var native_key = JNIEnv.NewString (key);
			// The try/finally releases the key's reference even when the Java call throws, so
			// local references do not build up on the calling thread.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (@object);
				__args [1] = new JValue (native_key);
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getMap_Lorg_json_JSONObject_Ljava_lang_String_, __args);
				// TransferLocalRef hands the returned map's local reference to the JavaDictionary
				// wrapper, so nothing here deletes it, and reads on the result go to the Java map.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_isEmptyObject_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']/method[@name='isEmptyObject' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("isEmptyObject", "(Lorg/json/JSONObject;)Z", "")]
		public static unsafe bool IsEmptyObject (global::Org.Json.JSONObject @object)
		{
			if (id_isEmptyObject_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_isEmptyObject_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "isEmptyObject", "(Lorg/json/JSONObject;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@object);
			// The Java boolean comes back as a plain bool, so there is no returned reference to
			// wrap or release.
			var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isEmptyObject_Lorg_json_JSONObject_, __args);
			return __rm;
		}

		static IntPtr id_toArray_Lorg_json_JSONArray_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']/method[@name='toArray' and count(parameter)=2 and parameter[1][@type='org.json.JSONArray'] and parameter[2][@type='java.lang.Class']]"
		[Register ("toArray", "(Lorg/json/JSONArray;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ToArray (global::Org.Json.JSONArray array, global::Java.Lang.Class arrayClass)
		{
			if (id_toArray_Lorg_json_JSONArray_Ljava_lang_Class_ == IntPtr.Zero)
				id_toArray_Lorg_json_JSONArray_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "toArray", "(Lorg/json/JSONArray;Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (array);
			__args [1] = new JValue (arrayClass);
			// The Java method is declared to return Object, so the result is wrapped as a plain
			// Java.Lang.Object. Callers convert it to the array type they asked for through
			// arrayClass.
			var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_toArray_Lorg_json_JSONArray_Ljava_lang_Class_, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_toJSON_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']/method[@name='toJSON' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toJSON", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ToJSON (global::Java.Lang.Object @object)
		{
			if (id_toJSON_Ljava_lang_Object_ == IntPtr.Zero)
				id_toJSON_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "toJSON", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@object);
			var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_toJSON_Ljava_lang_Object_, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_toList_Lorg_json_JSONArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']/method[@name='toList' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("toList", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.IList ToList (global::Org.Json.JSONArray array)
		{
			if (id_toList_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_toList_Lorg_json_JSONArray_ = JNIEnv.GetStaticMethodID (class_ref, "toList", "(Lorg/json/JSONArray;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (array);
			var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_toList_Lorg_json_JSONArray_, __args);
			// The result is a non-generic IList wrapper over the returned Java list, and it owns
			// that list's local reference.
			return global::Android.Runtime.JavaList.FromJniHandle (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_toMap_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']/method[@name='toMap' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("toMap", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap (global::Org.Json.JSONObject @object)
		{
			if (id_toMap_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_toMap_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "toMap", "(Lorg/json/JSONObject;)Ljava/util/Map;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@object);
			var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_toMap_Lorg_json_JSONObject_, __args);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the class handle cached by JNIEnv.FindClass; 'new' hides the same-named base
		/// member, so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while the handle is still zero and stores it
				// in java_class_handle, so later calls reuse the cached handle.
				return JNIEnv.FindClass ("com/vk/sdk/util/VKJsonHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so it can tell a managed subclass apart from this
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKJsonHelper); }
		}

		/// <summary>
		/// Used to wrap an existing Java instance; transfer states whether this object takes
		/// ownership of javaReference.
		/// </summary>
		protected VKJsonHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.util']/class[@name='VKJsonHelper']/constructor[@name='VKJsonHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKJsonHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java type, so it is created through that type's
				// no-argument constructor rather than this class's cached constructor ID.
				if (GetType () != typeof (VKJsonHelper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached like the method IDs. The new object's local
				// reference goes to SetHandle before FinishCreateInstance runs the Java
				// constructor on it.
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
