/*
 * Binds a Java HTTP client class and two of its nested classes, a request and a response, as
 * opaque wrappers with no bound methods. Each of the three types caches its own JNI class
 * reference. The nested classes are found through the `$` form that Java uses in nested class
 * names. Each type exposes only the constructor the runtime uses to wrap an existing Java object.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.HTTPClient {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpClient']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKHttpClient", DoNotGenerateAcw=true)]
	public class VKHttpClient : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpClient.VKHTTPRequest']"
		[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest", DoNotGenerateAcw=true)]
		public class VKHTTPRequest : global::Java.Lang.Object {

			/// <summary>
			/// Declared inside the nested type, these fields shadow the outer VKHttpClient ones, so
			/// the request and response classes keep separate cached handles.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The `$` joins outer and nested class in a JNI name; a `.` or `/` there would
					// not name this nested class.
					return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VKHTTPRequest); }
			}

			protected VKHTTPRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKHttpClient.VKHttpResponse']"
		[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKHttpClient$VKHttpResponse", DoNotGenerateAcw=true)]
		public class VKHttpResponse : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKHttpClient$VKHttpResponse", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VKHttpResponse); }
			}

			protected VKHttpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The first FindClass call stores a global class reference here, and later calls return
		/// that reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKHttpClient", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKHttpClient); }
		}

		protected VKHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
