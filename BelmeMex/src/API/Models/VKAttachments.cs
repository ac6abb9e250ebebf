/*
 * Wraps the Java class com/vk/sdk/api/model/VKAttachments and its nested abstract VKApiAttachment
 * so managed code can create, fill, parcel and read attachment lists that live in the Java VM.
 * Each managed object holds a JNI handle. Constructors either keep a handle that is already set or
 * create the Java instance through the matching Java constructor, taking one path when the runtime
 * type is exactly the wrapper class and another for managed subclasses. JNI class, method and
 * field IDs are looked up lazily and cached in static fields. The n_ methods and their Get…Handler
 * factories carry calls from Java back into managed overrides, while VKApiAttachmentInvoker
 * supplies a concrete managed type that forwards each abstract attachment member straight to Java.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Models {
    [Android.Runtime.RegisterAttribute("com/vk/sdk/api/model/VKAttachments", DoNotGenerateAcw = true)]

	public class VKAttachments : BelmeMex.API.Models.VKList<BelmeMex.API.Models.VKAttachments.VKApiAttachment>, Android.OS.IParcelable, Android.Runtime.IJavaObject, System.IDisposable {
		/// <summary>
		/// Cached JNI field ID for the static Java field CREATOR; it stays zero until the Creator
		/// getter or setter first needs it.
		/// </summary>
		private static IntPtr CREATOR_jfieldId;
		/// <summary>
		/// Type codes compared against VKApiAttachment.Type; note that TypePost holds "wall", not
		/// "post", so compare against the constant rather than its name.
		/// </summary>
		[Android.Runtime.RegisterAttribute("TYPE_ALBUM")]
		public const string TypeAlbum = "album";
		[Android.Runtime.RegisterAttribute("TYPE_APP")]
		public const string TypeApp = "app";
		[Android.Runtime.RegisterAttribute("TYPE_AUDIO")]
		public const string TypeAudio = "audio";
		[Android.Runtime.RegisterAttribute("TYPE_DOC")]
		public const string TypeDoc = "doc";
		[Android.Runtime.RegisterAttribute("TYPE_LINK")]
		public const string TypeLink = "link";
		[Android.Runtime.RegisterAttribute("TYPE_NOTE")]
		public const string TypeNote = "note";
		[Android.Runtime.RegisterAttribute("TYPE_PHOTO")]
		public const string TypePhoto = "photo";
		[Android.Runtime.RegisterAttribute("TYPE_POLL")]
		public const string TypePoll = "poll";
		[Android.Runtime.RegisterAttribute("TYPE_POST")]
		public const string TypePost = "wall";
		[Android.Runtime.RegisterAttribute("TYPE_POSTED_PHOTO")]
		public const string TypePostedPhoto = "posted_photo";
		[Android.Runtime.RegisterAttribute("TYPE_VIDEO")]
		public const string TypeVideo = "video";
		[Android.Runtime.RegisterAttribute("TYPE_WIKI_PAGE")]
		public const string TypeWikiPage = "page";
		/// <summary>
		/// Filled in by JNIEnv.FindClass through class_ref. It is declared new so this class caches
		/// its own Java class handle instead of sharing the one on its base.
		/// </summary>
		internal static new IntPtr java_class_handle;
		[Android.Runtime.RegisterAttribute("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == System.IntPtr.Zero)
					CREATOR_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (CREATOR_jfieldId == System.IntPtr.Zero)
					CREATOR_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value is turned into a local JNI reference, and the finally block deletes it
				// even if SetStaticField throws, so no local reference is left behind.
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					Android.Runtime.JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class handle there, so only
		/// the first call pays for the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/model/VKAttachments", ref java_class_handle);
			}
		}

		/// <summary>
		/// Fill and ToAttachmentsString compare against ThresholdType and call through
		/// ThresholdClass to choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKAttachments); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected VKAttachments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for "()V", looked up only on the exact-type path below and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor;
		[Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public VKAttachments () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound a Java object, so
			// returning here avoids creating a second instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from GetType() plus the signature
			// string, so the subclass's own Java peer class is instantiated instead of
			// VKAttachments itself.
			if (GetType () != typeof (VKAttachments)) {
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two: StartCreateInstance allocates the object, SetHandle binds
			// it to this wrapper, and only then does FinishCreateInstance run the Java
			// constructor. Any callback the constructor makes into overridden methods can
			// therefore find this managed object.
			SetHandle (
					Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;
		[Android.Runtime.RegisterAttribute(".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe VKAttachments (Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One JValue holds the Parcel reference; it lives on the stack only for the duration
			// of this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (parcel);
			if (GetType () != typeof (VKAttachments)) {
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
				return;
			}

			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
					JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
		}

		static IntPtr id_ctor_arrayLcom_vk_sdk_api_model_VKAttachments_VKApiAttachment_;
		[Android.Runtime.RegisterAttribute(".ctor", "([Lcom/vk/sdk/api/model/VKAttachments$VKApiAttachment;)V", "")]
		public unsafe VKAttachments (params BelmeMex.API.Models.VKAttachments.VKApiAttachment[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java array holding a reference to each element of data, and passes it as
			// the single constructor argument.
			IntPtr native_data = Android.Runtime.JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () != typeof (VKAttachments)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([Lcom/vk/sdk/api/model/VKAttachments$VKApiAttachment;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([Lcom/vk/sdk/api/model/VKAttachments$VKApiAttachment;)V", __args);
					return;
				}

				if (id_ctor_arrayLcom_vk_sdk_api_model_VKAttachments_VKApiAttachment_ == IntPtr.Zero)
					id_ctor_arrayLcom_vk_sdk_api_model_VKAttachments_VKApiAttachment_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/vk/sdk/api/model/VKAttachments$VKApiAttachment;)V");
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_vk_sdk_api_model_VKAttachments_VKApiAttachment_, __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_vk_sdk_api_model_VKAttachments_VKApiAttachment_, __args);
			} finally {
				// After the Java constructor runs, CopyArray writes the Java array's elements back
				// into data, so any changes Java made to the array are visible to the caller; the
				// local reference is then deleted. When data is null, nothing is copied back or
				// deleted.
				if (data != null) {
					Android.Runtime.JNIEnv.CopyArray (native_data, data);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static IntPtr id_ctor_Ljava_util_List_;
		[Android.Runtime.RegisterAttribute(".ctor", "(Ljava/util/List;)V", "")]
		public unsafe VKAttachments (global::System.Collections.Generic.IList<BelmeMex.API.Models.VKAttachments.VKApiAttachment> data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a java.util.List local reference; unlike the array
			// constructor, it is always deleted in finally and nothing is copied back.
			IntPtr native_data = global::Android.Runtime.JavaList<BelmeMex.API.Models.VKAttachments.VKApiAttachment>.ToLocalJniHandle (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () != typeof (VKAttachments)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
					return;
				}

				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Hands the org.json array to the matching Java constructor using the same exact-type and
		/// subclass paths as the other constructors.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONArray_;
		[Android.Runtime.RegisterAttribute(".ctor", "(Lorg/json/JSONArray;)V", "")]
		public unsafe VKAttachments (global::Org.Json.JSONArray from) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (from);
			if (GetType () != typeof (VKAttachments)) {
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONArray;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONArray;)V", __args);
				return;
			}

			if (id_ctor_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONArray_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONArray;)V");
			SetHandle (
					Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONArray_, __args),
					JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONArray_, __args);
		}

		/// <summary>
		/// Same as the JSONArray constructor, but selects the Java constructor that takes a
		/// JSONObject.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		[Android.Runtime.RegisterAttribute(".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe VKAttachments (global::Org.Json.JSONObject from) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (from);
			if (GetType () != typeof (VKAttachments)) {
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			SetHandle (
					Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of fill(JSONArray); the Register attribute on
		/// Fill names GetFill_Lorg_json_JSONArray_Handler so the runtime can find it when a
		/// subclass overrides Fill.
		/// </summary>
		static Delegate cb_fill_Lorg_json_JSONArray_;
		static Delegate GetFill_Lorg_json_JSONArray_Handler ()
		{
			if (cb_fill_Lorg_json_JSONArray_ == null)
				cb_fill_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Fill_Lorg_json_JSONArray_);
			return cb_fill_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Entry point from Java. Both references are looked up with DoNotTransfer because they
		/// belong to the JNI call frame, and the virtual Fill is called so a managed override runs.
		/// </summary>
		static void n_Fill_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_from)
		{
			global::BelmeMex.API.Models.VKAttachments __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKAttachments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray from = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_from, JniHandleOwnership.DoNotTransfer);
			__this.Fill (from);
		}

		static IntPtr id_fill_Lorg_json_JSONArray_;
		[Android.Runtime.RegisterAttribute("fill", "(Lorg/json/JSONArray;)V", "GetFill_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void Fill (global::Org.Json.JSONArray from)
		{
			if (id_fill_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_fill_Lorg_json_JSONArray_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "fill", "(Lorg/json/JSONArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (from);
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_fill_Lorg_json_JSONArray_, __args);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "fill", "(Lorg/json/JSONArray;)V"), __args);
		}

		/// <summary>
		/// Same callback plumbing as the JSONArray overload, registered for fill(JSONObject).
		/// </summary>
		static Delegate cb_fill_Lorg_json_JSONObject_;
		static Delegate GetFill_Lorg_json_JSONObject_Handler ()
		{
			if (cb_fill_Lorg_json_JSONObject_ == null)
				cb_fill_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Fill_Lorg_json_JSONObject_);
			return cb_fill_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Resolves the peer and the JSONObject without taking ownership, then dispatches to the
		/// possibly overridden Fill.
		/// </summary>
		static void n_Fill_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_from)
		{
			global::BelmeMex.API.Models.VKAttachments __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKAttachments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject from = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_from, JniHandleOwnership.DoNotTransfer);
			__this.Fill (from);
		}

		static IntPtr id_fill_Lorg_json_JSONObject_;
		[Android.Runtime.RegisterAttribute("fill", "(Lorg/json/JSONObject;)V", "GetFill_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void Fill (global::Org.Json.JSONObject from)
		{
			if (id_fill_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fill_Lorg_json_JSONObject_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "fill", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (from);
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_fill_Lorg_json_JSONObject_, __args);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "fill", "(Lorg/json/JSONObject;)V"), __args);
		}

		static Delegate cb_toAttachmentsString;
		static Delegate GetToAttachmentsStringHandler ()
		{
			if (cb_toAttachmentsString == null)
				cb_toAttachmentsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToAttachmentsString);
			return cb_toAttachmentsString;
		}

		/// <summary>
		/// Converts the managed result into a new Java string whose handle is returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_ToAttachmentsString (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Models.VKAttachments __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKAttachments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.ToAttachmentsString ());
		}

		static IntPtr id_toAttachmentsString;
		[Android.Runtime.RegisterAttribute("toAttachmentsString", "()Ljava/lang/String;", "GetToAttachmentsStringHandler")]
		public virtual unsafe string ToAttachmentsString ()
		{
			if (id_toAttachmentsString == IntPtr.Zero)
				id_toAttachmentsString = Android.Runtime.JNIEnv.GetMethodID (class_ref, "toAttachmentsString", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_toAttachmentsString), JniHandleOwnership.TransferLocalRef);
			else
				return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "toAttachmentsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		[Android.Runtime.RegisterAttribute ("com/vk/sdk/api/model/VKAttachments$VKApiAttachment", DoNotGenerateAcw=true)]

		public abstract class VKApiAttachment : global::BelmeMex.API.Models.VKApiModel, global::BelmeMex.API.Models.IIdentifiable, Android.Runtime.IJavaObject, System.IDisposable {
			/// <summary>
			/// This nested type's own class-handle cache, separate from the outer class's
			/// java_class_handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/model/VKAttachments$VKApiAttachment", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VKApiAttachment); }
			}

			protected VKApiAttachment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			[Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public VKApiAttachment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (VKApiAttachment)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static Delegate cb_getType;
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
				return cb_getType;
			}

			/// <summary>
			/// Reads the managed Type property and returns it to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.API.Models.VKAttachments.VKApiAttachment __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKAttachments.VKApiAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JNIEnv.NewString (__this.Type);
			}

			public abstract string Type {
				[Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")] get;
			}

			static Delegate cb_toAttachmentString;
			static Delegate GetToAttachmentStringHandler ()
			{
				if (cb_toAttachmentString == null)
					cb_toAttachmentString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToAttachmentString);
				return cb_toAttachmentString;
			}

			/// <summary>
			/// Converts the managed ICharSequence into a local JNI handle that Java receives as the
			/// toAttachmentString result.
			/// </summary>
			static IntPtr n_ToAttachmentString (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.API.Models.VKAttachments.VKApiAttachment __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKAttachments.VKApiAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.ToAttachmentStringFormatted ());
			}

			/// <summary>
			/// Returns null when ToAttachmentStringFormatted returns null, and otherwise returns
			/// its ToString() text.
			/// </summary>
			public string ToAttachmentString ()
			{
				Java.Lang.ICharSequence tmp = ToAttachmentStringFormatted ();
				return tmp == null ? null : tmp.ToString ();
			}

			[Android.Runtime.Register ("toAttachmentString", "()Ljava/lang/CharSequence;", "GetToAttachmentStringHandler")]
			public abstract global::Java.Lang.ICharSequence ToAttachmentStringFormatted ();

			static Delegate cb_getId;
			static Delegate GetGetIdHandler ()
			{
				if (cb_getId == null)
					cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
				return cb_getId;
			}

			/// <summary>
			/// The int from GetId goes back to Java unchanged, so no reference handling is needed.
			/// </summary>
			static int n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				global::BelmeMex.API.Models.VKAttachments.VKApiAttachment __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Models.VKAttachments.VKApiAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetId ();
			}

			[Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			public abstract int GetId ();

		}
		
		[Android.Runtime.RegisterAttribute ("com/vk/sdk/api/model/VKAttachments$VKApiAttachment", DoNotGenerateAcw=true)]

		internal class VKApiAttachmentInvoker : VKApiAttachment {

			public VKApiAttachmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reports the invoker type, so ThresholdType never equals typeof(VKApiAttachment) for
			/// these objects.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (VKApiAttachmentInvoker); }
			}

			static IntPtr id_getType;
			public override unsafe string Type {
				[Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")] get {
					if (id_getType == IntPtr.Zero)
						id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
					// The returned local reference is converted to a managed string and then
					// released.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_toAttachmentString;
			[Android.Runtime.Register ("toAttachmentString", "()Ljava/lang/CharSequence;", "GetToAttachmentStringHandler")]
			public override unsafe Java.Lang.ICharSequence ToAttachmentStringFormatted ()
			{
				if (id_toAttachmentString == IntPtr.Zero)
					id_toAttachmentString = JNIEnv.GetMethodID (class_ref, "toAttachmentString", "()Ljava/lang/CharSequence;");
				// Wraps the returned CharSequence; TransferLocalRef hands ownership of the local
				// reference to the wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_toAttachmentString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hides the base ToAttachmentString with identical logic: null stays null, and
			/// anything else becomes its ToString() text.
			/// </summary>
			public new string ToAttachmentString ()
			{
				Java.Lang.ICharSequence tmp = ToAttachmentStringFormatted ();
				return tmp == null ? null : tmp.ToString ();
			}

			static IntPtr id_getId;
			[Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			public override unsafe int GetId ()
			{
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getId);
			}

			static IntPtr id_describeContents;
			/// <summary>
			/// Overrides a member declared on the VKApiModel base and forwards it to the Java
			/// describeContents.
			/// </summary>
			[Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public override unsafe int DescribeContents ()
			{
				if (id_describeContents == IntPtr.Zero)
					id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			}

			static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
			[Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public override unsafe void WriteToParcel (Android.OS.Parcel dest, [Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
			{
				if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
					id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
				// Two arguments are passed: the Parcel handle, or zero when dest is null, followed
				// by the flags converted to their int value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JValue ((int) flags);
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			}

		}
	}
}
