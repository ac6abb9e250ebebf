/*
 * Lets managed code configure the Java share-dialog builder and show it. Each setter converts its
 * arguments to JNI values, calls the Java method and wraps the builder it returns, so calls can be
 * chained; Show then opens the dialog through either kind of fragment manager. Every method caches
 * its Java method ID in a static field on first use and frees any local references it created in a
 * finally block. The paired static n_ methods and their delegate getters form the reverse path,
 * where Java calls into a managed subclass's override of the same method.
 */
using System;
using System.Text;
using Android.Runtime;

namespace BelmeMex.Dialogs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']"
	[global::Android.Runtime.Register ("com/vk/sdk/dialogs/VKShareDialogBuilder", DoNotGenerateAcw=true)]
	public partial class VKShareDialogBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache that FindClass fills through its ref argument, so the class is searched for only
		/// once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/dialogs/VKShareDialogBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType: methods compare GetType() with this class's type to decide
		/// between a virtual call and a direct call to this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKShareDialogBuilder); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected VKShareDialogBuilder (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/constructor[@name='VKShareDialogBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKShareDialogBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this instance, for example
			// when Java created it first, so a second one is not made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the instance is created from that
				// type. Using this class's constructor ID would produce a Java object of the wrong
				// class.
				if (GetType () != typeof (VKShareDialogBuilder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Static cache: the constructor ID is fetched once and shared by every instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation takes two steps: the object is allocated and its local reference
				// becomes Handle, then the Java constructor runs, so Handle is already set while
				// it executes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate shared by all instances; it stays null until Java first needs to call a managed
		/// override of SetAttachmentImages.
		/// </summary>
		static Delegate cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
#pragma warning disable 169
		/// <summary>
		/// Reached through the connector named in the Register attribute below. Builds the delegate
		/// Java invokes when a managed override must run, and reuses it after the first call.
		/// </summary>
		static Delegate GetSetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_Handler ()
		{
			if (cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ == null)
				cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_);
			return cb_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
		}

		static IntPtr n_SetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_images)
		{
			global::BelmeMex.Dialogs.VKShareDialogBuilder __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array of VKUploadImage wrappers, while
			// Java keeps ownership of native_images.
			global::BelmeMex.API.Photos.VKUploadImage[] images = (global::BelmeMex.API.Photos.VKUploadImage[]) JNIEnv.GetArray (native_images, JniHandleOwnership.DoNotTransfer, typeof (global::BelmeMex.API.Photos.VKUploadImage));
			// The builder the override returns becomes a new local reference, which Java receives
			// as the method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAttachmentImages (images));
			// Copying back makes element changes made by the override visible to the Java caller;
			// a null array is skipped.
			if (images != null) {
				JNIEnv.CopyArray<global::BelmeMex.API.Photos.VKUploadImage> (images, native_images);
			}
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// Java method ID, filled on the first call to SetAttachmentImages and reused afterwards.
		/// </summary>
		static IntPtr id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/method[@name='setAttachmentImages' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage[]']]"
		[Register ("setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;", "GetSetAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialogBuilder SetAttachmentImages (global::BelmeMex.API.Photos.VKUploadImage[] images)
		{
			if (id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ == IntPtr.Zero)
				id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_ = JNIEnv.GetMethodID (class_ref, "setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;");
			// The managed array is copied into a new Java array of element handles; the two arrays
			// do not share storage.
			IntPtr native_images = JNIEnv.NewArray (images);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_images);
				// The returned local reference is handed to the wrapper through TransferLocalRef;
				// GetObject may return an existing managed peer of the same Java object.
				global::BelmeMex.Dialogs.VKShareDialogBuilder __ret;
				// When this object is exactly the binding type, a virtual call is fine. A managed
				// subclass instead gets a nonvirtual call to this class's Java method, which keeps
				// the call from re-entering the subclass override through Java and looping. In
				// that branch the method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAttachmentImages_arrayLcom_vk_sdk_api_photo_VKUploadImage_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentImages", "([Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Element changes made by the Java method are copied back into the caller's array
				// before the temporary Java array is freed; a null array is skipped.
				if (images != null) {
					JNIEnv.CopyArray (native_images, images);
					JNIEnv.DeleteLocalRef (native_images);
				}
			}
		}

		static Delegate cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 169
		static Delegate GetSetAttachmentLink_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAttachmentLink_Ljava_lang_String_Ljava_lang_String_);
			return cb_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read into managed strings without taking ownership, so the
		/// override receives plain strings.
		/// </summary>
		static IntPtr n_SetAttachmentLink_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkTitle, IntPtr native_linkUrl)
		{
			global::BelmeMex.Dialogs.VKShareDialogBuilder __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string linkTitle = JNIEnv.GetString (native_linkTitle, JniHandleOwnership.DoNotTransfer);
			string linkUrl = JNIEnv.GetString (native_linkUrl, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAttachmentLink (linkTitle, linkUrl));
			return __ret;
		}
#pragma warning restore 169

		static IntPtr id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/method[@name='setAttachmentLink' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;", "GetSetAttachmentLink_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialogBuilder SetAttachmentLink (string linkTitle, string linkUrl)
		{
			if (id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;");
			// Each string becomes a new Java string local reference, and the finally block deletes
			// both whether or not the call throws.
			IntPtr native_linkTitle = JNIEnv.NewString (linkTitle);
			IntPtr native_linkUrl = JNIEnv.NewString (linkUrl);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_linkTitle);
				__args [1] = new JValue (native_linkUrl);
				global::BelmeMex.Dialogs.VKShareDialogBuilder __ret;
				// Same dispatch rule as SetAttachmentImages: virtual for this exact type,
				// nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAttachmentLink_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentLink", "(Ljava/lang/String;Ljava/lang/String;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both references are released even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_linkTitle);
				JNIEnv.DeleteLocalRef (native_linkUrl);
			}
		}

		static Delegate cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_;
#pragma warning disable 169
		static Delegate GetSetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_Handler ()
		{
			if (cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ == null)
				cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_);
			return cb_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_;
		}

		static IntPtr n_SetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::BelmeMex.Dialogs.VKShareDialogBuilder __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is mapped to a managed object: its existing peer if it was created
			// from managed code, otherwise an invoker wrapper.
			global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener listener = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetShareDialogListener (listener));
			return __ret;
		}
#pragma warning restore 169

		static IntPtr id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/method[@name='setShareDialogListener' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.dialogs.VKShareDialogBuilder.VKShareDialogListener']]"
		[Register ("setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;", "GetSetShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialogBuilder SetShareDialogListener (global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener listener)
		{
			if (id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ == IntPtr.Zero)
				id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_ = JNIEnv.GetMethodID (class_ref, "setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;");
			// Unlike the string setters, the listener is passed by its existing handle. No local
			// reference is created, so the method needs no finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			global::BelmeMex.Dialogs.VKShareDialogBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setShareDialogListener_Lcom_vk_sdk_dialogs_VKShareDialogBuilder_VKShareDialogListener_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareDialogListener", "(Lcom/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setText_Ljava_lang_CharSequence_;
#pragma warning disable 169
		static Delegate GetSetText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setText_Ljava_lang_CharSequence_ == null)
				cb_setText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_CharSequence_);
			return cb_setText_Ljava_lang_CharSequence_;
		}

		static IntPtr n_SetText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textToPost)
		{
			global::BelmeMex.Dialogs.VKShareDialogBuilder __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java CharSequence is wrapped as ICharSequence rather than converted to a managed
			// string.
			global::Java.Lang.ICharSequence textToPost = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_textToPost, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetText (textToPost));
			return __ret;
		}
#pragma warning restore 169

		static IntPtr id_setText_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setText", "(Ljava/lang/CharSequence;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;", "GetSetText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialogBuilder SetText (global::Java.Lang.ICharSequence textToPost)
		{
			if (id_setText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/CharSequence;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;");
			// Creates a local reference for the text, which the finally block releases. The string
			// overload in the partial class ends up in this method.
			IntPtr native_textToPost = CharSequence.ToLocalJniHandle (textToPost);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_textToPost);
				global::BelmeMex.Dialogs.VKShareDialogBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setText_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Ljava/lang/CharSequence;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_textToPost);
			}
		}

		static Delegate cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
#pragma warning disable 169
		static Delegate GetSetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_Handler ()
		{
			if (cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ == null)
				cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_);
			return cb_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
		}

		static IntPtr n_SetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photos)
		{
			global::BelmeMex.Dialogs.VKShareDialogBuilder __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership, so Java keeps the reference it passed.
			global::BelmeMex.API.Models.VKPhotoArray photos = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKPhotoArray> (native_photos, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUploadedPhotos (photos));
			return __ret;
		}
#pragma warning restore 169

		static IntPtr id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/method[@name='setUploadedPhotos' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.model.VKPhotoArray']]"
		[Register ("setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;", "GetSetUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_Handler")]
		public virtual unsafe global::BelmeMex.Dialogs.VKShareDialogBuilder SetUploadedPhotos (global::BelmeMex.API.Models.VKPhotoArray photos)
		{
			if (id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ == IntPtr.Zero)
				id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_ = JNIEnv.GetMethodID (class_ref, "setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;");
			// Like the listener, the photos go in by their existing handle, so there is no local
			// reference to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (photos);
			global::BelmeMex.Dialogs.VKShareDialogBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setUploadedPhotos_Lcom_vk_sdk_api_model_VKPhotoArray_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUploadedPhotos", "(Lcom/vk/sdk/api/model/VKPhotoArray;)Lcom/vk/sdk/dialogs/VKShareDialogBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_show_Landroid_app_FragmentManager_Ljava_lang_String_;
#pragma warning disable 169
		static Delegate GetShow_Landroid_app_FragmentManager_Ljava_lang_String_Handler ()
		{
			if (cb_show_Landroid_app_FragmentManager_Ljava_lang_String_ == null)
				cb_show_Landroid_app_FragmentManager_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Landroid_app_FragmentManager_Ljava_lang_String_);
			return cb_show_Landroid_app_FragmentManager_Ljava_lang_String_;
		}

		static void n_Show_Landroid_app_FragmentManager_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_tag)
		{
			global::BelmeMex.Dialogs.VKShareDialogBuilder __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.FragmentManager manager = global::Java.Lang.Object.GetObject<global::Android.App.FragmentManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			// Show returns nothing, so unlike the setters there is no result handle to pass back
			// to Java.
			__this.Show (manager, tag);
		}
#pragma warning restore 169

		static IntPtr id_show_Landroid_app_FragmentManager_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.FragmentManager'] and parameter[2][@type='java.lang.String']]"
		[Register ("show", "(Landroid/app/FragmentManager;Ljava/lang/String;)V", "GetShow_Landroid_app_FragmentManager_Ljava_lang_String_Handler")]
		public virtual unsafe void Show (global::Android.App.FragmentManager manager, string tag)
		{
			// Overload for the platform FragmentManager. Its method ID is looked up under its own
			// signature and cached separately from the support-library overload.
			if (id_show_Landroid_app_FragmentManager_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Landroid_app_FragmentManager_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/app/FragmentManager;Ljava/lang/String;)V");
			// Only the tag needs a new Java string; the manager is passed by its existing handle,
			// so the finally block frees just the tag.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (manager);
				__args [1] = new JValue (native_tag);
				// Virtual call for this exact type and nonvirtual call for subclasses, for the
				// same reason as in the setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Landroid_app_FragmentManager_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroid/app/FragmentManager;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static Delegate cb_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_;
#pragma warning disable 169
		static Delegate GetShow_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_Handler ()
		{
			if (cb_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_ == null)
				cb_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_);
			return cb_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_;
		}

		static void n_Show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_tag)
		{
			global::BelmeMex.Dialogs.VKShareDialogBuilder __this = global::Java.Lang.Object.GetObject<global::BelmeMex.Dialogs.VKShareDialogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The support-library manager is a different Java type, so this callback resolves it
			// with its own wrapper type before calling the matching overload.
			global::Android.Support.V4.App.FragmentManager manager = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Show (manager, tag);
		}
#pragma warning restore 169

		static IntPtr id_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialogBuilder']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.support.v4.app.FragmentManager'] and parameter[2][@type='java.lang.String']]"
		[Register ("show", "(Landroid/support/v4/app/FragmentManager;Ljava/lang/String;)V", "GetShow_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_Handler")]
		public virtual unsafe void Show (global::Android.Support.V4.App.FragmentManager manager, string tag)
		{
			// Same steps as the platform overload; only the manager's Java type in the signature
			// differs, which lets Java select the right overload.
			if (id_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/support/v4/app/FragmentManager;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (manager);
				__args [1] = new JValue (native_tag);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Landroid_support_v4_app_FragmentManager_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroid/support/v4/app/FragmentManager;Ljava/lang/String;)V"), __args);
			} finally {
				// Freed even when showing the dialog throws.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

	}
}
