/*
 * Binds a Java dialog-fragment class to .NET over JNI, so the dialog can be set up from C# and can
 * report share results back. Each public setter looks up its Java method ID once, converts its
 * arguments to JNI handles, calls the Java method, and wraps the returned dialog so calls can be
 * chained. Calls made from Java into methods that a .NET subclass overrides come in through static
 * n_ callbacks. The runtime gets the delegates for these callbacks from the Get…Handler methods
 * named in each Register attribute, and each delegate is created only once. The nested invoker
 * class wraps a Java listener object so .NET code can call its three callbacks, and it forwards
 * Java calls into .NET listener implementations.
 */
using System;
using Android.Runtime;

namespace BelmeMex.Dialogs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']"
	[global::Android.Runtime.Register ("com/vk/sdk/dialogs/VKShareDialog", DoNotGenerateAcw=true)]
	public partial class VKShareDialog : global::Android.Support.V4.App.DialogFragment, global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI {

		/// <summary>
		/// Filled by FindClass on first use of class_ref and reused after that, so the class lookup
		/// happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/dialogs/VKShareDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each setter compares this class and type with the object's runtime type to decide
		/// between a normal virtual call and a non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKShareDialog); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes ownership of the reference it is given.
		/// </summary>
		protected VKShareDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/constructor[@name='VKShareDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKShareDialog ()
			:	base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means a Java object is already bound,
			// so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java object is created from the subclass's own Java
				// class (found by its .NET type), so overridden methods called from Java reach the
				// subclass.
				if (GetType () != typeof (VKShareDialog)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is looked up once and kept in a static field for
				// every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation happens in two steps, and the new local reference is bound to this
				// wrapper before FinishCreateInstance runs the Java constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		static Delegate cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetAttachmentImages; the runtime calls it when Java
		/// code invokes that method on a .NET subclass, and reuses the delegate after the first
		/// call.
		/// </summary>
		static Delegate GetSetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_Handler ()
		{
			if (cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ == null)
				cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_);
			return cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
		}

		/// <summary>
		/// Converts the Java arguments to .NET objects and calls the virtual method, which may be
		/// an override, then returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
		{
			global::BelmeMex.Dialogs.VKShareDialog __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the Java caller still owns the array reference; the .NET
			// array is a converted copy.
			global::BelmeMex.API.Photos.VKUploadImage[] images = (global::BelmeMex.API.Photos.VKUploadImage[]) JNIEnv.GetArray (native_images, JniHandleOwnership.DoNotTransfer, typeof (global::BelmeMex.API.Photos.VKUploadImage));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAttachmentImages (images));
			// Changes an override made to the array's elements are copied back into the caller's
			// Java array; this step is skipped when the array is null.
			if (images != null)
				JNIEnv.CopyArray (images, native_images);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/method[@name='setAttachmentImages' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage[]']]"
		[Register ("setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/dialogs/VKShareDialog;", "GetSetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialog SetAttachmentImages (global::BelmeMex.API.Photos.VKUploadImage[] images)
		{
			// The method ID is found on the base Java class once per process and kept in a static
			// field.
			if (id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ == IntPtr.Zero)
				id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ = JNIEnv.GetMethodID (class_ref, "setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/dialogs/VKShareDialog;");
			// The .NET array is converted to a new Java array referenced locally; that reference
			// is released in the finally block.
			IntPtr native_images = JNIEnv.NewArray (images);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_images);
				global::BelmeMex.Dialogs.VKShareDialog __ret;
				// An exact VKShareDialog makes a normal virtual call. A subclass instead calls
				// this class's Java method non-virtually, because a virtual call would dispatch
				// back to the subclass override and recurse when that override calls base.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallObjectMethod  (Handle, id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/dialogs/VKShareDialog;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef lets the wrapper take over the local reference that the Java
				// call returned.
				return __ret;
			} finally {
				// Runs even if the call throws: element changes made on the Java side are copied
				// back into the caller's array before the local reference is deleted.
				if (images != null) {
					JNIEnv.CopyArray (native_images, images);
					JNIEnv.DeleteLocalRef (native_images);
				}
			}
		}

		/// <summary>
		/// Exposes the fragment's Activity through the IDialogFragmentI interface without adding it
		/// to the dialog's public members.
		/// </summary>
		global::Android.App.Activity global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI.Activity {
			get { return base.Activity; }
		}

		static Delegate cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native-callable delegate for setAttachmentLink overrides, created on the
		/// first request and cached in cb_setAttachmentLink…
		/// </summary>
		static Delegate GetSetAttachmentLink_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAttachmentLink_Ljava_lang_String_Ljava_lang_String_);
			return cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to .NET strings without taking ownership, calls the possibly
		/// overridden method, and returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetAttachmentLink_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkTitle, IntPtr native_linkUrl)
		{
			global::BelmeMex.Dialogs.VKShareDialog __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string linkTitle = JNIEnv.GetString (native_linkTitle, JniHandleOwnership.DoNotTransfer);
			string linkUrl = JNIEnv.GetString (native_linkUrl, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAttachmentLink (linkTitle, linkUrl));
		}
#pragma warning restore 0169

		static IntPtr id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/method[@name='setAttachmentLink' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)Lcom/vk/sdk/dialogs/VKShareDialog;", "GetSetAttachmentLink_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialog SetAttachmentLink (string linkTitle, string linkUrl)
		{
			if (id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)Lcom/vk/sdk/dialogs/VKShareDialog;");
			// Each .NET string becomes a separate local Java string; both are deleted in the
			// finally block so repeated calls do not use up local reference slots.
			IntPtr native_linkTitle = JNIEnv.NewString (linkTitle);
			IntPtr native_linkUrl = JNIEnv.NewString (linkUrl);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_linkTitle);
				__args [1] = new JValue (native_linkUrl);
				global::BelmeMex.Dialogs.VKShareDialog __ret;
				// Chooses between virtual and non-virtual dispatch in the same way as
				// SetAttachmentImages, so subclass overrides that call base do not recurse.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallObjectMethod  (Handle, id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)Lcom/vk/sdk/dialogs/VKShareDialog;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_linkTitle);
				JNIEnv.DeleteLocalRef (native_linkUrl);
			}
		}

		static Delegate cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the delegate for Java calls to setShareDialogListener on a .NET
		/// subclass; it is created once and then reused.
		/// </summary>
		static Delegate GetSetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_Handler ()
		{
			if (cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_ == null)
				cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_);
			return cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_;
		}

		static IntPtr n_SetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::BelmeMex.Dialogs.VKShareDialog __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a Java handle and is wrapped as IVKShareDialogListener; for
			// a Java-only implementation the wrapper is the invoker class below.
			global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetShareDialogListener (listener));
		}
#pragma warning restore 0169

		static IntPtr id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/method[@name='setShareDialogListener' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.dialogs.VKShareDialog.VKShareDialogListener']]"
		[Register ("setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialog$VKShareDialogListener;)Lcom/vk/sdk/dialogs/VKShareDialog;", "GetSetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialog SetShareDialogListener (global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener listener)
		{
			if (id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_ == IntPtr.Zero)
				id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_ = JNIEnv.GetMethodID (class_ref, "setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialog$VKShareDialogListener;)Lcom/vk/sdk/dialogs/VKShareDialog;");
			JValue* __args = stackalloc JValue [1];
			// The listener's existing handle is passed straight to Java, so no temporary reference
			// is created and, unlike the other setters, no cleanup is needed.
			__args [0] = new JValue (listener);
			global::BelmeMex.Dialogs.VKShareDialog __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallObjectMethod  (Handle, id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialog_VKShareDialogListener_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialog$VKShareDialogListener;)Lcom/vk/sdk/dialogs/VKShareDialog;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		static Delegate cb_setText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the delegate for Java calls to setText on a .NET subclass, creating it
		/// only on the first request.
		/// </summary>
		static Delegate GetSetText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setText_Ljava_lang_CharSequence_ == null)
				cb_setText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_CharSequence_);
			return cb_setText_Ljava_lang_CharSequence_;
		}

		static IntPtr n_SetText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textToPost)
		{
			global::BelmeMex.Dialogs.VKShareDialog __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java CharSequence is wrapped as ICharSequence without taking ownership of the
			// caller's reference.
			global::Java.Lang.ICharSequence textToPost = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_textToPost, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetText (textToPost));
		}
#pragma warning restore 0169

		static IntPtr id_setText_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setText", "(Ljava/lang/CharSequence;)Lcom/vk/sdk/dialogs/VKShareDialog;", "GetSetText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialog SetText (global::Java.Lang.ICharSequence textToPost)
		{
			if (id_setText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/CharSequence;)Lcom/vk/sdk/dialogs/VKShareDialog;");
			// Creates a local reference for the text; it is released in the finally block even if
			// the Java call fails.
			IntPtr native_textToPost = CharSequence.ToLocalJniHandle (textToPost);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_textToPost);
				global::BelmeMex.Dialogs.VKShareDialog __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallObjectMethod  (Handle, id_setText_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Ljava/lang/CharSequence;)Lcom/vk/sdk/dialogs/VKShareDialog;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_textToPost);
			}
		}

		/// <summary>
		/// Convenience overload for plain .NET strings: the text is wrapped in a Java string, and a
		/// null argument is passed on as null.
		/// </summary>
		public global::BelmeMex.Dialogs.VKShareDialog SetText (string textToPost)
		{
			global::Java.Lang.String jls_textToPost = textToPost == null ? null : new global::Java.Lang.String (textToPost);
			// Casting through object turns the Java string wrapper into the ICharSequence that the
			// main overload takes.
			global::BelmeMex.Dialogs.VKShareDialog __result = SetText (((global::Java.Lang.ICharSequence) (object) jls_textToPost));
			// The temporary Java string is disposed as soon as the call returns, so its reference
			// is not held until garbage collection.
			if (jls_textToPost != null)
				jls_textToPost.Dispose ();
			return __result;
		}


		static Delegate cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the delegate for Java calls to setUploadedPhotos on a .NET subclass,
		/// creating it only once.
		/// </summary>
		static Delegate GetSetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_Handler ()
		{
			if (cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ == null)
				cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_);
			return cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
		}

		static IntPtr n_SetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photos)
		{
			global::BelmeMex.Dialogs.VKShareDialog __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The photo array is wrapped from the Java handle without taking ownership, then
			// handed to the possibly overridden method.
			global::BelmeMex.API.Models.VKPhotoArray photos = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKPhotoArray> (native_photos, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUploadedPhotos (photos));
		}
#pragma warning restore 0169

		static IntPtr id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/method[@name='setUploadedPhotos' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.model.VKPhotoArray']]"
		[Register ("setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)Lcom/vk/sdk/dialogs/VKShareDialog;", "GetSetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialog SetUploadedPhotos (global::BelmeMex.API.Models.VKPhotoArray photos)
		{
			if (id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ == IntPtr.Zero)
				id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ = JNIEnv.GetMethodID (class_ref, "setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)Lcom/vk/sdk/dialogs/VKShareDialog;");
			JValue* __args = stackalloc JValue [1];
			// The photo array's own handle is passed, so no temporary reference is made and no
			// finally block is needed.
			__args [0] = new JValue (photos);
			global::BelmeMex.Dialogs.VKShareDialog __ret;
			// The same virtual and non-virtual choice as the other setters keeps subclass
			// overrides from calling themselves through Java.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallObjectMethod  (Handle, id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)Lcom/vk/sdk/dialogs/VKShareDialog;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Exposes the fragment's Resources through IDialogFragmentI, in the same way as Activity
		/// above.
		/// </summary>
		global::Android.Content.Res.Resources global::BelmeMex.Dialogs.VKShareDialogDelegate.IDialogFragmentI.Resources {
			get { return base.Resources; }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/interface[@name='VKShareDialog.VKShareDialogListener']"
		[Register ("com/vk/sdk/dialogs/VKShareDialog$VKShareDialogListener", DoNotGenerateAcw=true)]
		internal class IVKShareDialogListenerInvoker : global::Java.Lang.Object, IVKShareDialogListener {

			/// <summary>
			/// A global reference to the runtime class of the wrapped listener; method IDs are
			/// looked up on it so that the object's own class provides the implementation.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a listener wrapper for a handle, reusing an existing .NET object bound to it
			/// if there is one.
			/// </summary>
			public static new global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor binds the handle, so an object that does not
			/// implement the Java listener interface is rejected with an InvalidCastException
			/// naming its real class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.vk.sdk.dialogs.VKShareDialog.VKShareDialogListener"));
				return handle;
			}

			/// <summary>
			/// The class reference is deleted and zeroed before base disposal, so a second Dispose
			/// does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global reference so
			/// it stays valid after this call, and then frees the local one.
			/// </summary>
			public IVKShareDialogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onVkShareCancel;
#pragma warning disable 0169
			/// <summary>
			/// Gives the runtime the delegate for Java calls to onVkShareCancel on a listener
			/// written in .NET; it is created once.
			/// </summary>
			static Delegate GetOnVkShareCancelHandler ()
			{
				if (cb_onVkShareCancel == null)
					cb_onVkShareCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVkShareCancel);
				return cb_onVkShareCancel;
			}

			/// <summary>
			/// Finds the .NET listener bound to the Java object and calls its cancel method.
			/// </summary>
			static void n_OnVkShareCancel (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVkShareCancel ();
			}
#pragma warning restore 0169

			static Delegate cb_onVkShareComplete_I;
#pragma warning disable 0169
			/// <summary>
			/// Gives the runtime the delegate for Java calls to onVkShareComplete on a .NET
			/// listener, created on the first request.
			/// </summary>
			static Delegate GetOnVkShareComplete_IHandler ()
			{
				if (cb_onVkShareComplete_I == null)
					cb_onVkShareComplete_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnVkShareComplete_I);
				return cb_onVkShareComplete_I;
			}

			/// <summary>
			/// The int from Java is passed unchanged to the .NET listener's completion method.
			/// </summary>
			static void n_OnVkShareComplete_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVkShareComplete (p0);
			}
#pragma warning restore 0169

			static Delegate cb_onVkShareError_Lcom_vk_sdk_api_VKError_;
#pragma warning disable 0169
			/// <summary>
			/// Gives the runtime the delegate for Java calls to onVkShareError on a .NET listener,
			/// cached after the first call.
			/// </summary>
			static Delegate GetOnVkShareError_Lcom_vk_sdk_api_VKError_Handler ()
			{
				if (cb_onVkShareError_Lcom_vk_sdk_api_VKError_ == null)
					cb_onVkShareError_Lcom_vk_sdk_api_VKError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVkShareError_Lcom_vk_sdk_api_VKError_);
				return cb_onVkShareError_Lcom_vk_sdk_api_VKError_;
			}

			static void n_OnVkShareError_Lcom_vk_sdk_api_VKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialog.IVKShareDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The error object is wrapped from its Java handle without taking ownership, then
				// passed to the .NET listener.
				global::BelmeMex.API.VKError p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnVkShareError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance, not static, because it is looked up on this instance's class_ref,
			/// which can be a different class for each wrapped listener.
			/// </summary>
			IntPtr id_onVkShareCancel;
			public unsafe void OnVkShareCancel ()
			{
				if (id_onVkShareCancel == IntPtr.Zero)
					id_onVkShareCancel = JNIEnv.GetMethodID (class_ref, "onVkShareCancel", "()V");
				// Calls the Java implementation of the wrapped listener directly; no arguments are
				// needed.
				JNIEnv.CallVoidMethod  (Handle, id_onVkShareCancel);
			}

			IntPtr id_onVkShareComplete_I;
			public unsafe void OnVkShareComplete (int p0)
			{
				if (id_onVkShareComplete_I == IntPtr.Zero)
					id_onVkShareComplete_I = JNIEnv.GetMethodID (class_ref, "onVkShareComplete", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The int is passed as a single primitive JValue to the Java method with the (I)V
				// signature.
				JNIEnv.CallVoidMethod  (Handle, id_onVkShareComplete_I, __args);
			}

			IntPtr id_onVkShareError_Lcom_vk_sdk_api_VKError_;
			public unsafe void OnVkShareError (global::BelmeMex.API.VKError p0)
			{
				if (id_onVkShareError_Lcom_vk_sdk_api_VKError_ == IntPtr.Zero)
					id_onVkShareError_Lcom_vk_sdk_api_VKError_ = JNIEnv.GetMethodID (class_ref, "onVkShareError", "(Lcom/vk/sdk/api/VKError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The error's existing handle is passed, so no reference has to be freed
				// afterward.
				JNIEnv.CallVoidMethod  (Handle, id_onVkShareError_Lcom_vk_sdk_api_VKError_, __args);
			}

			/// <summary>
			/// Loaded once when the type is first used, and used only by Validate for the
			/// instance-of check against the listener interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/vk/sdk/dialogs/VKShareDialog$VKShareDialogListener");

			/// <summary>
			/// Returns the wrapped object's own class, so any dispatch decision based on
			/// ThresholdClass uses the listener's concrete Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VKShareDialog.IVKShareDialogListenerInvoker); }
			}

		}
	}
}
