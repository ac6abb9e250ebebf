/*
 * Binds the Java VKSdk class with the calls an app's VK sign-in needs: initialize, wake up the
 * stored session, log in from an activity, check and drop the login, and hand the login
 * activity's result back to the SDK. OnActivityResultAsync is a managed addition: it passes the
 * result to OnActivityResult with a callback and gives the token the SDK reports as a Task.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace BelmeMex {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKSdk']"
	[global::Android.Runtime.Register ("com/vk/sdk/VKSdk", DoNotGenerateAcw=true)]
	public partial class VKSdk : global::Java.Lang.Object {

		/// <summary>
		/// Caches the VKSdk Java class reference; every static call below looks up its method on
		/// this class and invokes it there.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/VKSdk", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKSdk); }
		}

		/// <summary>
		/// Wraps an existing Java VKSdk instance, such as the one Initialize returns; transfer says
		/// who owns the handle.
		/// </summary>
		protected VKSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isLoggedIn;
		/// <summary>
		/// Each read calls Java's static isLoggedIn, so the value reflects the SDK's state at that
		/// moment rather than a cached flag.
		/// </summary>
		public static unsafe bool IsLoggedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKSdk']/method[@name='isLoggedIn' and count(parameter)=0]"
			[Register ("isLoggedIn", "()Z", "")]
			get {
				if (id_isLoggedIn == IntPtr.Zero)
					id_isLoggedIn = JNIEnv.GetStaticMethodID (class_ref, "isLoggedIn", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isLoggedIn);
			}
		}

		static IntPtr id_initialize_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKSdk']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)Lcom/vk/sdk/VKSdk;", "")]
		public static unsafe global::BelmeMex.VKSdk Initialize (global::Android.Content.Context applicationContext)
		{
			// Static method IDs are resolved with GetStaticMethodID once and kept for later calls.
			if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;)Lcom/vk/sdk/VKSdk;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (applicationContext);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it.
			return global::Java.Lang.Object.GetObject<global::BelmeMex.VKSdk> (JNIEnv.CallStaticObjectMethod (class_ref, id_initialize_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_login_Landroid_app_Activity_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKSdk']/method[@name='login' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String...']]"
		[Register ("login", "(Landroid/app/Activity;[Ljava/lang/String;)V", "")]
		public static unsafe void Login (global::Android.App.Activity activity, params string[] scope)
		{
			if (id_login_Landroid_app_Activity_arrayLjava_lang_String_ == IntPtr.Zero)
				id_login_Landroid_app_Activity_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "login", "(Landroid/app/Activity;[Ljava/lang/String;)V");
			// The params array is copied into a new Java String array, whose local reference is
			// passed as the second argument.
			IntPtr native_scope = JNIEnv.NewArray (scope);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_scope);
				JNIEnv.CallStaticVoidMethod (class_ref, id_login_Landroid_app_Activity_arrayLjava_lang_String_, __args);
			} finally {
				// After the call, the elements are copied back from the Java array into scope, and
				// then the local reference is freed. With a null scope both steps are skipped.
				// Because this runs in finally, it happens even when the Java call throws.
				if (scope != null) {
					JNIEnv.CopyArray (native_scope, scope);
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}
		}

		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKSdk']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "")]
		public static unsafe void Logout ()
		{
			// logout takes no arguments, so no JValue array is built.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetStaticMethodID (class_ref, "logout", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_logout);
		}

		static IntPtr id_onActivityResult_IILandroid_content_Intent_Lcom_vk_sdk_VKCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKSdk']/method[@name='onActivityResult' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent'] and parameter[4][@type='com.vk.sdk.VKCallback&lt;com.vk.sdk.VKAccessToken&gt;']]"
		[Register ("onActivityResult", "(IILandroid/content/Intent;Lcom/vk/sdk/VKCallback;)Z", "")]
		public static unsafe bool OnActivityResult (int requestCode, int resultCode, global::Android.Content.Intent data, global::BelmeMex.IVKCallback vkCallback)
		{
			if (id_onActivityResult_IILandroid_content_Intent_Lcom_vk_sdk_VKCallback_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_Lcom_vk_sdk_VKCallback_ = JNIEnv.GetStaticMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;Lcom/vk/sdk/VKCallback;)Z");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (requestCode);
			__args [1] = new JValue (resultCode);
			__args [2] = new JValue (data);
			__args [3] = new JValue (vkCallback);
			// The Java return value is passed through unchanged; OnActivityResultAsync reports it
			// through handled.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_onActivityResult_IILandroid_content_Intent_Lcom_vk_sdk_VKCallback_, __args);
		}

		static IntPtr id_wakeUpSession_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk']/class[@name='VKSdk']/method[@name='wakeUpSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("wakeUpSession", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool WakeUpSession (global::Android.Content.Context context)
		{
			if (id_wakeUpSession_Landroid_content_Context_ == IntPtr.Zero)
				id_wakeUpSession_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "wakeUpSession", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Passes the context to Java's static wakeUpSession and returns its boolean as is.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_wakeUpSession_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Turns the callback-based result into a Task. handled is set synchronously from
		/// OnActivityResult, while the task completes only when the SDK calls back. For example,
		/// Result.Ok is cast to -1 and Result.Canceled to 0 before going to Java. If neither
		/// callback is ever invoked, the returned task stays pending.
		/// </summary>
		public static global::System.Threading.Tasks.Task<global::BelmeMex.VKAccessToken> OnActivityResultAsync (int requestCode, global::Android.App.Result resultCode, global::Android.Content.Intent data, out bool handled)
		{
			var tcs = new TaskCompletionSource<global::BelmeMex.VKAccessToken> ();
			handled = OnActivityResult (requestCode, (int) resultCode, data, new ActionCallback (res =>
			{
				// JavaCast checks the erased result and converts it into the token wrapper. A
				// TaskCompletionSource can complete only once, so a second callback would make
				// SetResult or SetException throw.
				tcs.SetResult (res.JavaCast<global::BelmeMex.VKAccessToken> ());
			}, error =>
			{
				// The error becomes a VKException carrying the SDK's message, so awaiting the task
				// throws it.
				tcs.SetException (new global::BelmeMex.API.VKException (error));
			}));
			return tcs.Task;
		}

		/// <summary>
		/// Managed IVKCallback implementation. Deriving from Java.Lang.Object lets it be passed to
		/// Java, whose calls arrive through the IVKCallbackInvoker handlers named in the
		/// interface's Register attributes.
		/// </summary>
		internal class ActionCallback : global::Java.Lang.Object, IVKCallback
		{
			readonly Action<global::Java.Lang.Object> onResult;
			readonly Action<global::BelmeMex.API.VKError> onError;

			public ActionCallback (Action<global::Java.Lang.Object> onResult, Action<global::BelmeMex.API.VKError> onError)
			{
				this.onResult = onResult;
				this.onError = onError;
			}

			public void OnResult (global::Java.Lang.Object res)
			{
				// A null delegate means that outcome is ignored rather than throwing.
				onResult?.Invoke (res);
			}

			public void OnError (global::BelmeMex.API.VKError error)
			{
				onError?.Invoke (error);
			}
		}
	}
}
