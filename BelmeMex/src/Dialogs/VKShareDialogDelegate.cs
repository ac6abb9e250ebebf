/*
 * Lets managed code create and drive a Java share-dialog delegate through JNI: it builds the Java
 * object around a fragment host, forwards the dialog lifecycle calls and sets the post text, link,
 * images and a completion listener. Each public method looks up a Java method ID once, packs its
 * arguments into JValue arrays and calls into Java. A static connector delegate per method lets
 * Java call back into a managed subclass's override. IDialogFragmentI describes the fragment host
 * the delegate needs, and its invoker wraps Java objects that implement it. The three share events
 * share one listener object, which SetShareDialogListener installs when the first handler is added
 * and detaches when the last one is removed.
 */
namespace BelmeMex.Dialogs
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']"
	[global::Android.Runtime.Register ("com/vk/sdk/dialogs/VKShareDialogDelegate", DoNotGenerateAcw=true)]
	public class VKShareDialogDelegate : global::Java.Lang.Object {


		/// <summary>
		/// Holds the Java class reference that FindClass stores through the ref argument, so the
		/// class is looked up once and later reads of class_ref reuse it.
		/// </summary>
		static IntPtr java_class_handle;

		/// <summary>
		/// Hides the base class_ref with this Java class; every method-ID lookup in this type
		/// resolves against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/dialogs/VKShareDialogDelegate", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this decides how each call is dispatched. When the runtime
		/// type is exactly this class, a normal virtual JNI call is made. For a managed subclass,
		/// the call is made non-virtually against this Java class, so the Java base implementation
		/// runs instead of calling back into the managed override and recursing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method. For example, in a managed subclass GetType()
		/// differs from this value, so OnStart takes the CallNonvirtualVoidMethod branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VKShareDialogDelegate); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The transfer argument says whether the new
		/// wrapper takes over the given JNI reference or leaves it to the caller.
		/// </summary>
		protected VKShareDialogDelegate (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the constructor's method ID; it is zero until the first construction of an exact
		/// VKShareDialogDelegate.
		/// </summary>
		static IntPtr id_ctor_Lcom_vk_sdk_dialogs_VKShareDialogDelegate_DialogFragmentI_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/constructor[@name='VKShareDialogDelegate' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.dialogs.VKShareDialogDelegate.DialogFragmentI']]"
		[Register (".ctor", "(Lcom/vk/sdk/dialogs/VKShareDialogDelegate$DialogFragmentI;)V", "")]
		public unsafe VKShareDialogDelegate (global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI dialogFragmentI)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is being attached to an existing
			// Java instance; creating a second Java object would orphan that one, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the single constructor argument. The stack buffer lives only
			// until the constructor returns, which is long enough because Java reads it during the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dialogFragmentI);
			// A managed subclass must get a Java instance of the Java type registered for that
			// subclass, so its overrides can be reached from Java. It is created by managed type
			// and signature rather than through this class's cached constructor ID.
			if (GetType () != typeof (VKShareDialogDelegate)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/vk/sdk/dialogs/VKShareDialogDelegate$DialogFragmentI;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps: the handle is stored first, and then the Java
				// constructor runs. That way, any callback made during Java construction can
				// already find this managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/vk/sdk/dialogs/VKShareDialogDelegate$DialogFragmentI;)V", __args);
				return;
			}

			// The exact-type path caches the constructor ID. Later constructions skip the
			// GetMethodID lookup, and the subclass path above never uses this ID.
			if (id_ctor_Lcom_vk_sdk_dialogs_VKShareDialogDelegate_DialogFragmentI_ == IntPtr.Zero)
				id_ctor_Lcom_vk_sdk_dialogs_VKShareDialogDelegate_DialogFragmentI_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/vk/sdk/dialogs/VKShareDialogDelegate$DialogFragmentI;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_vk_sdk_dialogs_VKShareDialogDelegate_DialogFragmentI_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_vk_sdk_dialogs_VKShareDialogDelegate_DialogFragmentI_, __args);
		}

		static Delegate cb_onCancel_Landroid_content_DialogInterface_;
		/// <summary>
		/// Returns the delegate Java uses when onCancel runs on an instance backed by a managed
		/// subclass. It is built once and then reused; JNINativeWrapper wraps n_OnCancel so managed
		/// exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate GetOnCancel_Landroid_content_DialogInterface_Handler ()
		{
			if (cb_onCancel_Landroid_content_DialogInterface_ == null)
				cb_onCancel_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Landroid_content_DialogInterface_);
			return cb_onCancel_Landroid_content_DialogInterface_;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java object and wraps the
		/// dialog argument with DoNotTransfer, because Java still owns both references. It then
		/// calls the virtual OnCancel, so a subclass override runs.
		/// </summary>
		static void n_OnCancel_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (dialog);
		}

		static IntPtr id_onCancel_Landroid_content_DialogInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='onCancel' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface']]"
		[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Landroid_content_DialogInterface_Handler")]
		public virtual unsafe void OnCancel (global::Android.Content.IDialogInterface dialog)
		{
			// Looked up on first use only. All later calls, from any instance, reuse the same
			// static method ID.
			if (id_onCancel_Landroid_content_DialogInterface_ == IntPtr.Zero)
				id_onCancel_Landroid_content_DialogInterface_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Landroid/content/DialogInterface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dialog);
			// On an exact instance this virtual call lets Java pick the most derived Java
			// implementation. The else branch repeats the method lookup against ThresholdClass on
			// every call instead of using the cached ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCancel_Landroid_content_DialogInterface_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancel", "(Landroid/content/DialogInterface;)V"), __args);
		}

		static Delegate cb_onCreateDialog_Landroid_os_Bundle_;
		static Delegate GetOnCreateDialog_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateDialog_Landroid_os_Bundle_ == null)
				cb_onCreateDialog_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateDialog_Landroid_os_Bundle_);
			return cb_onCreateDialog_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Callback for onCreateDialog. Unlike the void callbacks it must hand a Dialog back to
		/// Java, so the managed result is turned into a JNI handle.
		/// </summary>
		static IntPtr n_OnCreateDialog_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference that Java receives as the return
			// value; if OnCreateDialog returns null, Java receives null.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateDialog (savedInstanceState));
		}

		static IntPtr id_onCreateDialog_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='onCreateDialog' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreateDialog", "(Landroid/os/Bundle;)Landroid/app/Dialog;", "GetOnCreateDialog_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.App.Dialog OnCreateDialog (global::Android.OS.Bundle savedInstanceState)
		{
			if (id_onCreateDialog_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreateDialog_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreateDialog", "(Landroid/os/Bundle;)Landroid/app/Dialog;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (savedInstanceState);
			global::Android.App.Dialog __ret;
			// The JNI call returns a local reference. TransferLocalRef makes the returned Dialog
			// wrapper own it, so nothing has to delete it here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallObjectMethod  (Handle, id_onCreateDialog_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateDialog", "(Landroid/os/Bundle;)Landroid/app/Dialog;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Same callback shape as n_OnCancel: it resolves the peer and the outState bundle without
		/// taking ownership, then calls the virtual OnSaveInstanceState.
		/// </summary>
		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outState)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle outState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_outState, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (outState);
		}

		static IntPtr id_onSaveInstanceState_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle outState)
		{
			if (id_onSaveInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onSaveInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (outState);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSaveInstanceState_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSaveInstanceState", "(Landroid/os/Bundle;)V"), __args);
		}

		/// <summary>
		/// Unlike the other methods, the ID for this no-argument method is declared beside its
		/// connector. No JValue buffer is needed, because onStart takes no arguments.
		/// </summary>
		static IntPtr id_onStart;
		static Delegate cb_onStart;
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			// The overloads without a JValue array are used because there is nothing to pass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStart", "()V"));
		}

		static Delegate cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
		static Delegate GetSetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_Handler ()
		{
			if (cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ == null)
				cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_);
			return cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
		}

		/// <summary>
		/// Java passes an array of images. GetArray builds a managed array from it, so the override
		/// works on a managed copy, not on the Java array itself.
		/// </summary>
		static void n_SetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.Photos.VKUploadImage[] images = (global::BelmeMex.API.Photos.VKUploadImage[]) JNIEnv.GetArray (native_images, JniHandleOwnership.DoNotTransfer, typeof (global::BelmeMex.API.Photos.VKUploadImage));
			__this.SetAttachmentImages (images);
			// Copies the managed array back into the Java array, so element changes made by the
			// override show in the caller's Java array. When Java passed null, nothing is copied.
			if (images != null)
				JNIEnv.CopyArray (images, native_images);
		}

		static IntPtr id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='setAttachmentImages' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage[]']]"
		[Register ("setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)V", "GetSetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_Handler")]
		public virtual unsafe void SetAttachmentImages (global::BelmeMex.API.Photos.VKUploadImage[] images)
		{
			if (id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ == IntPtr.Zero)
				id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ = JNIEnv.GetMethodID (class_ref, "setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)V");
			// Builds a Java array from the managed array; the Java side receives this new array,
			// not the managed one.
			IntPtr native_images = JNIEnv.NewArray (images);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_images);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)V"), __args);
			} finally {
				// Runs even if the Java call throws. It copies the Java array's elements back into
				// the managed array, so changes made by Java are visible to the C# caller, and
				// frees the local array reference. When images is null, both steps are skipped.
				if (images != null) {
					JNIEnv.CopyArray (native_images, images);
					JNIEnv.DeleteLocalRef (native_images);
				}
			}
		}

		static Delegate cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetAttachmentLink_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAttachmentLink_Ljava_lang_String_Ljava_lang_String_);
			return cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the two Java strings becomes a separate managed string; with DoNotTransfer, Java
		/// keeps ownership of its string references.
		/// </summary>
		static void n_SetAttachmentLink_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkTitle, IntPtr native_linkUrl)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string linkTitle = JNIEnv.GetString (native_linkTitle, JniHandleOwnership.DoNotTransfer);
			string linkUrl = JNIEnv.GetString (native_linkUrl, JniHandleOwnership.DoNotTransfer);

			__this.SetAttachmentLink (linkTitle, linkUrl);
		}

		static IntPtr id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='setAttachmentLink' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetAttachmentLink_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAttachmentLink (string linkTitle, string linkUrl)
		{
			if (id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Creates two local references, one per argument. For example, a call with a title and
			// a URL makes two Java strings, and the finally block deletes exactly those two.
			IntPtr native_linkTitle = JNIEnv.NewString (linkTitle);
			IntPtr native_linkUrl = JNIEnv.NewString (linkUrl);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_linkTitle);
				__args [1] = new JValue (native_linkUrl);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Local references are limited per JNI frame, so they are freed in finally even
				// when the Java method throws. The title and the URL are deleted in the same order
				// they were created.
				JNIEnv.DeleteLocalRef (native_linkTitle);
				JNIEnv.DeleteLocalRef (native_linkUrl);
			}
		}

		static Delegate cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_;
		static Delegate GetSetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_Handler ()
		{
			if (cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ == null)
				cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_);
			return cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_;
		}

		/// <summary>
		/// Wraps the Java listener argument as the managed listener interface and passes it to the
		/// virtual SetShareDialogListener, so a subclass can intercept it.
		/// </summary>
		static void n_SetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetShareDialogListener (listener);
		}

		static IntPtr id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='setShareDialogListener' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.dialogs.VKShareDialogBuilder.VKShareDialogListener']]"
		[Register ("setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener;)V", "GetSetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_Handler")]
		public virtual unsafe void SetShareDialogListener (global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener listener)
		{
			// This method is also called by the event accessors below: with a listener object when
			// the first handler is added, and with null when the last one is removed.
			if (id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ == IntPtr.Zero)
				id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ = JNIEnv.GetMethodID (class_ref, "setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener;)V"), __args);
		}

		static Delegate cb_setText_Ljava_lang_CharSequence_;
		static Delegate GetSetText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setText_Ljava_lang_CharSequence_ == null)
				cb_setText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_CharSequence_);
			return cb_setText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// The post text arrives as a Java CharSequence and is wrapped as ICharSequence without
		/// taking ownership.
		/// </summary>
		static void n_SetText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textToPost)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence textToPost = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_textToPost, JniHandleOwnership.DoNotTransfer);
			__this.SetText (textToPost);
		}

		static IntPtr id_setText_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setText", "(Ljava/lang/CharSequence;)V", "GetSetText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetText (global::Java.Lang.ICharSequence textToPost)
		{
			if (id_setText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/CharSequence;)V");
			// Produces a local reference for the text, whether it is a Java object or another
			// ICharSequence; the finally block below releases it.
			IntPtr native_textToPost = CharSequence.ToLocalJniHandle (textToPost);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_textToPost);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setText_Ljava_lang_CharSequence_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Ljava/lang/CharSequence;)V"), __args);
			} finally {
				// Runs whether or not the Java call succeeds, so each SetText call leaves no local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_textToPost);
			}
		}


		/// <summary>
		/// Convenience overload for plain strings. It wraps the text in a Java string only for the
		/// length of the call.
		/// </summary>
		public void SetText (string textToPost)
		{
			// A null string stays null, so Java receives a null CharSequence and not an empty one.
			Java.Lang.String jl_textToPost = textToPost == null ? null : new Java.Lang.String (textToPost);
			SetText (jl_textToPost);

			// Frees the temporary Java string right after the call. The ICharSequence overload has
			// already passed and released its own local reference by this point.
			if (jl_textToPost != null)
				jl_textToPost.Dispose ();
		}

		static Delegate cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
		static Delegate GetSetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_Handler ()
		{
			if (cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ == null)
				cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_);
			return cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
		}

		/// <summary>
		/// Resolves the Java photo array as a managed VKPhotoArray wrapper, not as a copied managed
		/// array, so no copy-back step is needed here.
		/// </summary>
		static void n_SetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photos)
		{
			global::BelmeMex.Dialogs.VKShareDialogDelegate __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.Models.VKPhotoArray photos = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKPhotoArray> (native_photos, JniHandleOwnership.DoNotTransfer);
			__this.SetUploadedPhotos (photos);
		}

		static IntPtr id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogDelegate']/method[@name='setUploadedPhotos' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.model.VKPhotoArray']]"
		[Register ("setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)V", "GetSetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_Handler")]
		public virtual unsafe void SetUploadedPhotos (global::BelmeMex.API.Models.VKPhotoArray photos)
		{
			// The photos object is passed as a single reference; no managed array conversion or
			// cleanup is involved.
			if (id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ == IntPtr.Zero)
				id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ = JNIEnv.GetMethodID (class_ref, "setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (photos);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)V"), __args);
		}

		/// <summary>
		/// Wraps Java objects that implement DialogFragmentI so managed code can call them through
		/// IDialogFragmentI. The interface's Register attribute names this type, so the runtime
		/// uses it whenever such a Java object reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/vk/sdk/dialogs/VKShareDialogDelegate$DialogFragmentI", DoNotGenerateAcw=true)]
		internal class IDialogFragmentIInvoker : global::Java.Lang.Object, global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI {

			/// <summary>
			/// Per instance, not static: it holds the actual runtime class of the wrapped Java
			/// object, which can differ from one wrapped object to the next.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's Java class, looked up once when the type is first used. Validate
			/// uses it only for instance checks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/vk/sdk/dialogs/VKShareDialogDelegate$DialogFragmentI");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDialogFragmentIInvoker); }
			}

			/// <summary>
			/// Returns the managed IDialogFragmentI for a JNI handle, reusing an existing peer or
			/// creating a wrapper as the runtime decides.
			/// </summary>
			public static global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, via the constructor's initializer. A handle whose
			/// object does not implement the Java interface therefore fails with
			/// InvalidCastException, naming both types, before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.vk.sdk.dialogs.VKShareDialogDelegate.DialogFragmentI"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and then zeroes it. A second Dispose therefore
			/// skips DeleteGlobalRef and never frees the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the object's concrete class. A local reference would
			/// become invalid once the current JNI frame returns, while the method IDs below stay
			/// tied to this class.
			/// </summary>
			public IDialogFragmentIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one and
				// then deleted at once, so only the global reference remains to be released in
				// Dispose.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getActivity;
			static Delegate GetGetActivityHandler ()
			{
				if (cb_getActivity == null)
					cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
				return cb_getActivity;
			}

			/// <summary>
			/// Used when Java calls getActivity on a managed object that implements
			/// IDialogFragmentI. It returns the activity as a new local reference, or null when the
			/// property is null.
			/// </summary>
			static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Activity);
			}

			/// <summary>
			/// Method IDs are cached per invoker because they are resolved against this instance's
			/// class_ref, not a shared class. Each instance does the lookup on its first use.
			/// </summary>
			IntPtr id_getActivity;
			public global::Android.App.Activity Activity {
				get {
					if (id_getActivity == IntPtr.Zero)
						id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
					// Always a plain virtual call: the wrapped object is a Java implementation, so
					// there is no managed override to avoid. TransferLocalRef gives the returned
					// local reference to the Activity wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getDialog;
			static Delegate GetGetDialogHandler ()
			{
				if (cb_getDialog == null)
					cb_getDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialog);
				return cb_getDialog;
			}

			/// <summary>
			/// Same pattern as n_GetActivity, for the Dialog property of a managed implementation.
			/// </summary>
			static IntPtr n_GetDialog (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Dialog);
			}

			IntPtr id_getDialog;
			public global::Android.App.Dialog Dialog {
				get {
					if (id_getDialog == IntPtr.Zero)
						id_getDialog = JNIEnv.GetMethodID (class_ref, "getDialog", "()Landroid/app/Dialog;");
					// Returns the dialog currently held by the Java fragment host, possibly null.
					// The first call resolves and caches getDialog's ID for this instance.
					return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDialog), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getResources;
			static Delegate GetGetResourcesHandler ()
			{
				if (cb_getResources == null)
					cb_getResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResources);
				return cb_getResources;
			}

			/// <summary>
			/// Same pattern as n_GetActivity, for the Resources property of a managed
			/// implementation.
			/// </summary>
			static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Resources);
			}

			IntPtr id_getResources;
			public global::Android.Content.Res.Resources Resources {
				get {
					if (id_getResources == IntPtr.Zero)
						id_getResources = JNIEnv.GetMethodID (class_ref, "getResources", "()Landroid/content/res/Resources;");
					// Returns the Java host's resources, wrapped with ownership of the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getResources), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_dismissAllowingStateLoss;
			static Delegate GetDismissAllowingStateLossHandler ()
			{
				if (cb_dismissAllowingStateLoss == null)
					cb_dismissAllowingStateLoss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissAllowingStateLoss);
				return cb_dismissAllowingStateLoss;
			}

			/// <summary>
			/// Forwards Java's dismissAllowingStateLoss call to a managed implementation of the
			/// interface.
			/// </summary>
			static void n_DismissAllowingStateLoss (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DismissAllowingStateLoss ();
			}

			IntPtr id_dismissAllowingStateLoss;
			/// <summary>
			/// Asks the wrapped Java host to dismiss its dialog. Nothing is returned, so no
			/// reference cleanup is needed.
			/// </summary>
			public void DismissAllowingStateLoss ()
			{
				if (id_dismissAllowingStateLoss == IntPtr.Zero)
					id_dismissAllowingStateLoss = JNIEnv.GetMethodID (class_ref, "dismissAllowingStateLoss", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dismissAllowingStateLoss);
			}

		}

		/// <summary>
		/// Describes the fragment host that the delegate's constructor takes. Managed classes can
		/// implement it, and Java objects that implement it are wrapped by IDialogFragmentIInvoker,
		/// as named in the attribute's third argument.
		/// </summary>
		[global::Android.Runtime.Register ("com/vk/sdk/dialogs/VKShareDialogDelegate$DialogFragmentI", "", "BelmeMex.Dialogs.VKShareDialogDelegate/IDialogFragmentIInvoker")]
		public interface IDialogFragmentI : global::Android.Runtime.IJavaObject, IDisposable {
			/// <summary>
			/// Each getter is registered with a connector name and the type and assembly that
			/// define it, so Java calls on a managed implementation reach the handlers in
			/// IDialogFragmentIInvoker.
			/// </summary>
			global::Android.App.Activity Activity {
				[global::Android.Runtime.Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler:BelmeMex.Dialogs.VKShareDialogDelegate/IDialogFragmentIInvoker, BelmeMex.Android")]
				get;
			}

			global::Android.App.Dialog Dialog {
				[global::Android.Runtime.Register ("getDialog", "()Landroid/app/Dialog;", "GetGetDialogHandler:BelmeMex.Dialogs.VKShareDialogDelegate/IDialogFragmentIInvoker, BelmeMex.Android")]
				get;
			}

			global::Android.Content.Res.Resources Resources {
				[global::Android.Runtime.Register ("getResources", "()Landroid/content/res/Resources;", "GetGetResourcesHandler:BelmeMex.Dialogs.VKShareDialogDelegate/IDialogFragmentIInvoker, BelmeMex.Android")]
				get;
			}

			[global::Android.Runtime.Register ("dismissAllowingStateLoss", "()V", "GetDismissAllowingStateLossHandler:BelmeMex.Dialogs.VKShareDialogDelegate/IDialogFragmentIInvoker, BelmeMex.Android")]
			void DismissAllowingStateLoss ();
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by all three share events. Being
		/// weak, it does not keep that implementor alive from the managed side by itself; when it
		/// is empty or collected, the next added handler creates a new implementor and installs it
		/// again.
		/// </summary>
		WeakReference weak_implementor_SetShareDialogListener;

		/// <summary>
		/// Adding a handler reuses the live implementor if there is one. Otherwise it creates one
		/// through __CreateIVKShareDialogListenerImplementor and passes it to
		/// SetShareDialogListener before attaching the handler to its cancel callback.
		/// </summary>
		public event EventHandler/* <EventArgs!> */ VkShareCancel {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener, global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor> (
						ref weak_implementor_SetShareDialogListener, 
						__CreateIVKShareDialogListenerImplementor,
						SetShareDialogListener,
						(__h) => __h.OnVkShareCancelHandler += value
				);
			}
			// Detaches the handler. Once the implementor has no handlers left for any of the three
			// events, SetShareDialogListener(null) clears the Java listener; while Complete or
			// Error handlers remain, it stays installed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener, global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor>(
						ref weak_implementor_SetShareDialogListener, 
						global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor.__IsEmpty,
						__v => SetShareDialogListener(null),
						(__h) => __h.OnVkShareCancelHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme as VkShareCancel, but bound to the completion callback,
		/// whose event args carry the result. Adding a Complete handler after a Cancel handler does
		/// not install a second listener.
		/// </summary>
		public event EventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.VkShareCompleteEventArgs> VkShareComplete {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener, global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor> (
						ref weak_implementor_SetShareDialogListener, 
						__CreateIVKShareDialogListenerImplementor,
						SetShareDialogListener,
						(__h) => __h.OnVkShareCompleteHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener, global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor>(
						ref weak_implementor_SetShareDialogListener, 
						global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor.__IsEmpty,
						__v => SetShareDialogListener(null),
						(__h) => __h.OnVkShareCompleteHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme, bound to the error callback. For example, with one
		/// Cancel handler and one Error handler attached, removing the Error handler keeps the
		/// listener installed, because the Cancel handler remains.
		/// </summary>
		public event EventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.VkShareErrorEventArgs> VkShareError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener, global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor> (
						ref weak_implementor_SetShareDialogListener, 
						__CreateIVKShareDialogListenerImplementor,
						SetShareDialogListener,
						(__h) => __h.OnVkShareErrorHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener, global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor>(
						ref weak_implementor_SetShareDialogListener, 
						global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor.__IsEmpty,
						__v => SetShareDialogListener(null),
						(__h) => __h.OnVkShareErrorHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It builds the listener implementor with this delegate as
		/// its owner, and is called only when no live implementor exists.
		/// </summary>
		global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor __CreateIVKShareDialogListenerImplementor ()
		{
			return new global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListenerImplementor (this);
		}
	}
}
