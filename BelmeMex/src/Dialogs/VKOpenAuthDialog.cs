/*
 * Wraps a Java dialog class so managed code can create it, call its show and onDismiss methods,
 * and read or write its protected fields through JNI. Each member looks up its JNI method or field
 * ID on first use, caches it in a static field and reuses it after that. Outgoing calls go through
 * JNIEnv. The static n_ methods carry Java calls on the object back into the managed virtual
 * methods, so overrides in managed subclasses run. class_ref supplies the class handle for every
 * ID lookup, and ThresholdType decides whether an outgoing call is dispatched virtually or sent
 * straight to this Java class's implementation.
 */
using System;
using Android.Runtime;

namespace BelmeMex.Dialogs {
	/// <summary>
	/// The Register attribute binds this type to the named Java class, and DoNotGenerateAcw stops a
	/// Java wrapper class from being generated for it, because that Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/vk/sdk/dialogs/VKOpenAuthDialog", DoNotGenerateAcw=true)]
	public class VKOpenAuthDialog : global::Java.Lang.Object, global::Android.Content.IDialogInterfaceOnDismissListener {

		/// <summary>
		/// Holds the Java class reference; it starts at zero and is filled by the first FindClass
		/// call made through class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass with a ref argument returns the stored handle once java_class_handle
				// is set and otherwise looks the class up and stores it, so later reads reuse the
				// same handle.
				return JNIEnv.FindClass ("com/vk/sdk/dialogs/VKOpenAuthDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let calls made from a managed subclass be sent
		/// to this Java class's own method bodies instead of being dispatched virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKOpenAuthDialog); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the given JNI reference.
		/// </summary>
		protected VKOpenAuthDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, looked up the first time this exact type
		/// is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/constructor[@name='VKOpenAuthDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKOpenAuthDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, the constructor makes no second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, so that Java calls on it reach the managed overrides; "()V" selects that
				// type's no-argument constructor.
				if (GetType () != typeof (VKOpenAuthDialog)) {
					// TransferLocalRef hands the local reference from StartCreateInstance to this
					// wrapper, which then owns it.
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: build an instance of the bound Java class with the cached
				// constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so that Handle is set before the
				// Java constructor runs, which lets callbacks made during construction find this
				// managed peer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the marshaling delegate so it is built only once and shared by every instance.
		/// </summary>
		static Delegate cb_onDismiss_Landroid_content_DialogInterface_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnDismiss names this method; the runtime calls it to get the
		/// native callback when a managed subclass overrides OnDismiss.
		/// </summary>
		static Delegate GetOnDismiss_Landroid_content_DialogInterface_Handler ()
		{
			if (cb_onDismiss_Landroid_content_DialogInterface_ == null)
				cb_onDismiss_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismiss_Landroid_content_DialogInterface_);
			return cb_onDismiss_Landroid_content_DialogInterface_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the raw handles with DoNotTransfer because the
		/// references belong to the calling Java frame, and then calls the virtual OnDismiss so
		/// that a managed override runs.
		/// </summary>
		static void n_OnDismiss_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
		{
			var __this = global::Java.Lang.Object.GetObject<BelmeMex.Dialogs.VKOpenAuthDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnDismiss (dialog);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java onDismiss method for the exact-type virtual call.
		/// </summary>
		static IntPtr id_onDismiss_Landroid_content_DialogInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/method[@name='onDismiss' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface']]"
		[Register ("onDismiss", "(Landroid/content/DialogInterface;)V", "GetOnDismiss_Landroid_content_DialogInterface_Handler")]
		public virtual unsafe void OnDismiss (global::Android.Content.IDialogInterface dialog)
		{
			if (id_onDismiss_Landroid_content_DialogInterface_ == IntPtr.Zero)
				id_onDismiss_Landroid_content_DialogInterface_ = JNIEnv.GetMethodID (class_ref, "onDismiss", "(Landroid/content/DialogInterface;)V");
			try {
				// One stack-allocated JValue slot for the single Java parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dialog);

				// Example: a subclass MyDialog overrides OnDismiss and calls base.OnDismiss.
				// GetType() is then MyDialog, not ThresholdType, so the nonvirtual call runs this
				// class's Java onDismiss. A virtual call would reach MyDialog's Java override and
				// come back into the managed override, over and over.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDismiss_Landroid_content_DialogInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDismiss", "(Landroid/content/DialogInterface;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_;
#pragma warning disable 0169
		/// <summary>
		/// Same one-time delegate caching as for onDismiss; the runtime finds this method by the
		/// name given in Show's Register attribute.
		/// </summary>
		static Delegate GetShow_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_Handler ()
		{
			if (cb_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_ == null)
				cb_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_);
			return cb_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_;
		}

		/// <summary>
		/// reqCode arrives as a plain int and needs no wrapping. The object handles are wrapped
		/// without taking ownership before the virtual Show is called.
		/// </summary>
		static void n_Show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_bundle, int reqCode, IntPtr native_vkError)
		{
			var __this = global::Java.Lang.Object.GetObject<BelmeMex.Dialogs.VKOpenAuthDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			var vkError = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (native_vkError, JniHandleOwnership.DoNotTransfer);
			__this.Show (activity, bundle, reqCode, vkError);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java show method, filled on the first call to Show.
		/// </summary>
		static IntPtr id_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/method[@name='show' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='int'] and parameter[4][@type='com.vk.sdk.api.VKError']]"
		[Register ("show", "(Landroid/app/Activity;Landroid/os/Bundle;ILcom/vk/sdk/api/VKError;)V", "GetShow_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_Handler")]
		public virtual unsafe void Show (global::Android.App.Activity activity, global::Android.OS.Bundle bundle, int reqCode, global::BelmeMex.API.VKError vkError)
		{
			if (id_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/app/Activity;Landroid/os/Bundle;ILcom/vk/sdk/api/VKError;)V");
			try {
				// There are four slots, in the descriptor's order: Activity, Bundle, int, VKError.
				// Reordering them would no longer match the
				// "(Landroid/app/Activity;Landroid/os/Bundle;ILcom/vk/sdk/api/VKError;)V"
				// signature used for the lookup.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (bundle);
				__args [2] = new JValue (reqCode);
				__args [3] = new JValue (vkError);

				// Same dispatch rule as OnDismiss: the exact type calls virtually, and a subclass
				// calls this class's Java show nonvirtually so that base.Show does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Landroid_app_Activity_Landroid_os_Bundle_ILcom_vk_sdk_api_VKError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroid/app/Activity;Landroid/os/Bundle;ILcom/vk/sdk/api/VKError;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='VK_EXTRA_API_VERSION']"
		[Register ("VK_EXTRA_API_VERSION")]
		public const string VkExtraApiVersion = (string) "version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='VK_EXTRA_CLIENT_ID']"
		[Register ("VK_EXTRA_CLIENT_ID")]
		public const string VkExtraClientId = (string) "client_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='VK_EXTRA_REVOKE']"
		[Register ("VK_EXTRA_REVOKE")]
		public const string VkExtraRevoke = (string) "revoke";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='VK_EXTRA_SCOPE']"
		[Register ("VK_EXTRA_SCOPE")]
		public const string VkExtraScope = (string) "scope";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='VK_EXTRA_TOKEN_DATA']"
		[Register ("VK_EXTRA_TOKEN_DATA")]
		public const string VkExtraTokenData = (string) "extra-token-data";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='VK_EXTRA_VALIDATION_REQUEST']"
		[Register ("VK_EXTRA_VALIDATION_REQUEST")]
		public const string VkExtraValidationRequest = (string) "extra-validation-request";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='VK_RESULT_INTENT_NAME']"
		[Register ("VK_RESULT_INTENT_NAME")]
		public const string VkResultIntentName = (string) "com.vk.auth-token";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mBundle']"
		[Register ("mBundle")]
		protected global::Android.OS.Bundle MBundle {
			// The getter and the setter share one cached field ID, and whichever runs first fills
			// it.
			get {
				if (mBundle_jfieldId == IntPtr.Zero)
					mBundle_jfieldId = JNIEnv.GetFieldID (class_ref, "mBundle", "Landroid/os/Bundle;");
				// GetObjectField returns a new local reference. TransferLocalRef gives that
				// reference to the returned wrapper, so it is released there and not leaked.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.GetObjectField (Handle, mBundle_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mBundle_jfieldId == IntPtr.Zero)
					mBundle_jfieldId = JNIEnv.GetFieldID (class_ref, "mBundle", "Landroid/os/Bundle;");
				// ToLocalJniHandle makes a temporary local reference for the value to store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mBundle_jfieldId, native_value);
				} finally {
					// The local reference is deleted even if SetField throws; the Java field keeps
					// its own reference to the stored object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mBundle_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mData']"
		[Register ("mData")]
		protected global::Android.Content.Intent MData {
			// Reads the Java mData field; ownership of the reference works as it does for MBundle.
			get {
				if (mData_jfieldId == IntPtr.Zero)
					mData_jfieldId = JNIEnv.GetFieldID (class_ref, "mData", "Landroid/content/Intent;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.GetObjectField (Handle, mData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData_jfieldId == IntPtr.Zero)
					mData_jfieldId = JNIEnv.GetFieldID (class_ref, "mData", "Landroid/content/Intent;");
				// Same pattern as MBundle's setter: a temporary local reference, stored, then
				// deleted in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mDialog']"
		[Register ("mDialog")]
		protected global::Android.App.Dialog MDialog {
			// Reads the Java mDialog field, which has the Dialog type.
			get {
				if (mDialog_jfieldId == IntPtr.Zero)
					mDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "mDialog", "Landroid/app/Dialog;");
				return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.GetObjectField (Handle, mDialog_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mDialog_jfieldId == IntPtr.Zero)
					mDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "mDialog", "Landroid/app/Dialog;");
				// The local reference made for the value is always freed after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDialog_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mDialog_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mProgress']"
		[Register ("mProgress")]
		protected global::Android.Views.View MProgress {
			// mProgress is typed as a plain View, so the wrapper returned here is a View.
			get {
				if (mProgress_jfieldId == IntPtr.Zero)
					mProgress_jfieldId = JNIEnv.GetFieldID (class_ref, "mProgress", "Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.GetObjectField (Handle, mProgress_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mProgress_jfieldId == IntPtr.Zero)
					mProgress_jfieldId = JNIEnv.GetFieldID (class_ref, "mProgress", "Landroid/view/View;");
				// Same pattern as the other reference fields: make a local reference, set the
				// field, delete the reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mProgress_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mProgress_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mReqCode']"
		[Register ("mReqCode")]
		protected int MReqCode {
			get {
				if (mReqCode_jfieldId == IntPtr.Zero)
					mReqCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mReqCode", "I");
				// An int field is copied by value, so there is no JNI reference to release, unlike
				// with the object fields.
				return JNIEnv.GetIntField (Handle, mReqCode_jfieldId);
			}
			set {
				if (mReqCode_jfieldId == IntPtr.Zero)
					mReqCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mReqCode", "I");
				// The value is written directly; no local reference is made or deleted.
				JNIEnv.SetField (Handle, mReqCode_jfieldId, value);
			}
		}
		static IntPtr mReqCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mResCode']"
		[Register ("mResCode")]
		protected int MResCode {
			get {
				if (mResCode_jfieldId == IntPtr.Zero)
					mResCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mResCode", "I");
				// Same as MReqCode: a plain int read through the cached field ID.
				return JNIEnv.GetIntField (Handle, mResCode_jfieldId);
			}
			set {
				if (mResCode_jfieldId == IntPtr.Zero)
					mResCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mResCode", "I");
				// Writes the Java int field directly, with no temporary reference.
				JNIEnv.SetField (Handle, mResCode_jfieldId, value);
			}
		}
		static IntPtr mResCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mView']"
		[Register ("mView")]
		protected global::Android.Views.View MView {
			get {
				if (mView_jfieldId == IntPtr.Zero)
					mView_jfieldId = JNIEnv.GetFieldID (class_ref, "mView", "Landroid/view/View;");
				// mView has the same View type as mProgress; they are separate Java fields with
				// separate cached IDs.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.GetObjectField (Handle, mView_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mView_jfieldId == IntPtr.Zero)
					mView_jfieldId = JNIEnv.GetFieldID (class_ref, "mView", "Landroid/view/View;");
				// Temporary local reference for the stored View, freed in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mVkError']"
		[Register ("mVkError")]
		protected global::BelmeMex.API.VKError MVkError {
			get {
				if (mVkError_jfieldId == IntPtr.Zero)
					mVkError_jfieldId = JNIEnv.GetFieldID (class_ref, "mVkError", "Lcom/vk/sdk/api/VKError;");
				// The wrapper is built as the managed VKError binding, whose Java type matches the
				// "Lcom/vk/sdk/api/VKError;" descriptor used in the lookup.
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (JNIEnv.GetObjectField (Handle, mVkError_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mVkError_jfieldId == IntPtr.Zero)
					mVkError_jfieldId = JNIEnv.GetFieldID (class_ref, "mVkError", "Lcom/vk/sdk/api/VKError;");
				// Same ownership rule as the other object setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mVkError_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mVkError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKOpenAuthDialog']/field[@name='mWebView']"
		[Register ("mWebView")]
		protected global::Android.Webkit.WebView MWebView {
			get {
				if (mWebView_jfieldId == IntPtr.Zero)
					mWebView_jfieldId = JNIEnv.GetFieldID (class_ref, "mWebView", "Landroid/webkit/WebView;");
				// Returns the Java mWebView field as a managed WebView wrapper that owns its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (JNIEnv.GetObjectField (Handle, mWebView_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mWebView_jfieldId == IntPtr.Zero)
					mWebView_jfieldId = JNIEnv.GetFieldID (class_ref, "mWebView", "Landroid/webkit/WebView;");
				// The local reference is freed after SetField whether or not the call succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mWebView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mWebView_jfieldId;
	}
}
