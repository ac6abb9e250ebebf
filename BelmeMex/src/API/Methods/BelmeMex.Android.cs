/*
 * Binds the Java class com/vk/sdk/api/methods/VKApiPhotos to a managed VKApiPhotos, so C# code can
 * call its request-building methods through JNI and get each result back as a wrapped VKRequest.
 * For each Java method there is a cached method ID for outgoing calls, plus a lazily built
 * delegate and a static n_ callback that Java invokes when a managed subclass overrides the
 * method. Outgoing calls use virtual dispatch when the object is exactly VKApiPhotos, and
 * nonvirtual dispatch against the Java class otherwise, so a subclass calling base reaches the
 * Java code instead of looping back into itself. The class handle and the method IDs live in
 * static fields that all instances share, and each is filled on first use.
 */
[assembly:global::System.Reflection.AssemblyVersion ("1.6.0.0")]
#pragma warning disable 1591
namespace BelmeMex.API.Methods {
	using System;
	using Android.Runtime;

	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to create a Java wrapper for this type, because
	/// the Java class named here already exists; the JNI name maps the two types together.
	/// </summary>
	[global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiPhotos", DoNotGenerateAcw=true)]
	public class VKApiPhotos : global::BelmeMex.API.Methods.VKApiBase {
		/// <summary>
		/// Holds the Java class reference; FindClass fills it on the first read of class_ref, and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class's class_ref, so method IDs in this class are
		/// resolved against this Java class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiPhotos", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and managed
		/// subclasses; every call below compares GetType() with ThresholdType to choose its
		/// dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiPhotos); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the JNI reference. The runtime uses this constructor when a Java object crosses into
		/// managed code, as in the GetObject calls below.
		/// </summary>
		protected VKApiPhotos (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public VKApiPhotos () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, as when Java created the
			// instance and the managed peer is being activated, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the subclass's own type,
				// so Java-side calls to overridden methods reach managed code. Using the cached
				// id_ctor here would create a plain Java base object instead.
				if (GetType () != typeof (VKApiPhotos)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and kept in a static field; "()V" is the
				// signature of the no-argument constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef passes the new local reference to this wrapper, which takes
				// ownership of it.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for the getMethodsGroup callback; it is built once and reused for every
		/// registration.
		/// </summary>
		static Delegate cb_getMethodsGroup;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MethodsGroup names this method, and the runtime calls it by
		/// that name when registering native methods for a Java subclass. Renaming it without
		/// updating the attribute breaks the link.
		/// </summary>
		static Delegate GetGetMethodsGroupHandler ()
		{
			if (cb_getMethodsGroup == null)
				cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
			return cb_getMethodsGroup;
		}

		/// <summary>
		/// Runs when Java calls getMethodsGroup on an object whose managed type overrides
		/// MethodsGroup. The peer is fetched with DoNotTransfer because native__this still belongs
		/// to the Java caller, and the resulting string is turned into a new Java string for the
		/// return.
		/// </summary>
		static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MethodsGroup);
		}
#pragma warning restore 0169

		static IntPtr id_getMethodsGroup;
		/// <summary>
		/// Reads the group name from the Java side; GetString with TransferLocalRef converts the
		/// returned local reference into a managed string and takes ownership of that reference.
		/// </summary>
		protected override unsafe string MethodsGroup {
			[global::Android.Runtime.Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
			get {
				if (id_getMethodsGroup == IntPtr.Zero)
					id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");
				try {

					// For a plain VKApiPhotos, GetType() equals ThresholdType and the cached ID is
					// called virtually. For a subclass, the call is nonvirtual on ThresholdClass,
					// so this Java class's own implementation runs even though the subclass
					// overrides it. On that path the method ID is looked up again on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMessagesUploadServer;
#pragma warning disable 0169
		static Delegate GetGetMessagesUploadServerHandler ()
		{
			if (cb_getMessagesUploadServer == null)
				cb_getMessagesUploadServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessagesUploadServer);
			return cb_getMessagesUploadServer;
		}

		/// <summary>
		/// Follows the same callback pattern as n_GetMethodsGroup; ToLocalJniHandle turns the
		/// managed VKRequest result back into a local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetMessagesUploadServer (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMessagesUploadServer ());
		}
#pragma warning restore 0169

		static IntPtr id_getMessagesUploadServer;
		/// <summary>
		/// The signature "()Lcom/vk/sdk/api/VKRequest;" means no arguments and a VKRequest result;
		/// it must match the Java method exactly or GetMethodID fails.
		/// </summary>
		[global::Android.Runtime.Register ("getMessagesUploadServer", "()Lcom/vk/sdk/api/VKRequest;", "GetGetMessagesUploadServerHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetMessagesUploadServer ()
		{
			if (id_getMessagesUploadServer == IntPtr.Zero)
				id_getMessagesUploadServer = JNIEnv.GetMethodID (class_ref, "getMessagesUploadServer", "()Lcom/vk/sdk/api/VKRequest;");
			try {

				// GetObject with TransferLocalRef wraps the returned Java VKRequest and takes over
				// its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getMessagesUploadServer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessagesUploadServer", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The _J suffix marks the overload with one long argument. Each overload keeps its own
		/// delegate and method ID, because the same Java name has a distinct JNI signature for
		/// each.
		/// </summary>
		static Delegate cb_getUploadServer_J;
#pragma warning disable 0169
		static Delegate GetGetUploadServer_JHandler ()
		{
			if (cb_getUploadServer_J == null)
				cb_getUploadServer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetUploadServer_J);
			return cb_getUploadServer_J;
		}

		/// <summary>
		/// albumId arrives from Java as a 64-bit value and is passed unchanged to the managed
		/// overload.
		/// </summary>
		static IntPtr n_GetUploadServer_J (IntPtr jnienv, IntPtr native__this, long albumId)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUploadServer (albumId));
		}
#pragma warning restore 0169

		static IntPtr id_getUploadServer_J;
		[global::Android.Runtime.Register ("getUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;", "GetGetUploadServer_JHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetUploadServer (long albumId)
		{
			if (id_getUploadServer_J == IntPtr.Zero)
				id_getUploadServer_J = JNIEnv.GetMethodID (class_ref, "getUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;");
			try {
				// The arguments go into a stack-allocated JValue array in the order of the Java
				// signature "(J)"; the array lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (albumId);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getUploadServer_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Overload with two long arguments, signature "(JJ)"; its own delegate and ID keep it
		/// apart from the one-long overload.
		/// </summary>
		static Delegate cb_getUploadServer_JJ;
#pragma warning disable 0169
		static Delegate GetGetUploadServer_JJHandler ()
		{
			if (cb_getUploadServer_JJ == null)
				cb_getUploadServer_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_GetUploadServer_JJ);
			return cb_getUploadServer_JJ;
		}

		static IntPtr n_GetUploadServer_JJ (IntPtr jnienv, IntPtr native__this, long albumId, long groupId)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUploadServer (albumId, groupId));
		}
#pragma warning restore 0169

		static IntPtr id_getUploadServer_JJ;
		[global::Android.Runtime.Register ("getUploadServer", "(JJ)Lcom/vk/sdk/api/VKRequest;", "GetGetUploadServer_JJHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetUploadServer (long albumId, long groupId)
		{
			if (id_getUploadServer_JJ == IntPtr.Zero)
				id_getUploadServer_JJ = JNIEnv.GetMethodID (class_ref, "getUploadServer", "(JJ)Lcom/vk/sdk/api/VKRequest;");
			try {
				// Index 0 is albumId and index 1 is groupId, matching the Java parameter order;
				// swapping them would hand each value to the other parameter.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (albumId);
				__args [1] = new JValue (groupId);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getUploadServer_JJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadServer", "(JJ)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// getWallUploadServer has a no-argument overload and a one-long overload, split the same
		/// way as getUploadServer, each with its own cache fields.
		/// </summary>
		static Delegate cb_getWallUploadServer;
#pragma warning disable 0169
		static Delegate GetGetWallUploadServerHandler ()
		{
			if (cb_getWallUploadServer == null)
				cb_getWallUploadServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWallUploadServer);
			return cb_getWallUploadServer;
		}

		static IntPtr n_GetWallUploadServer (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetWallUploadServer ());
		}
#pragma warning restore 0169

		static IntPtr id_getWallUploadServer;
		[global::Android.Runtime.Register ("getWallUploadServer", "()Lcom/vk/sdk/api/VKRequest;", "GetGetWallUploadServerHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetWallUploadServer ()
		{
			if (id_getWallUploadServer == IntPtr.Zero)
				id_getWallUploadServer = JNIEnv.GetMethodID (class_ref, "getWallUploadServer", "()Lcom/vk/sdk/api/VKRequest;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getWallUploadServer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWallUploadServer", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getWallUploadServer_J;
#pragma warning disable 0169
		static Delegate GetGetWallUploadServer_JHandler ()
		{
			if (cb_getWallUploadServer_J == null)
				cb_getWallUploadServer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetWallUploadServer_J);
			return cb_getWallUploadServer_J;
		}

		/// <summary>
		/// groupId is the only argument passed through to the managed one-long overload.
		/// </summary>
		static IntPtr n_GetWallUploadServer_J (IntPtr jnienv, IntPtr native__this, long groupId)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetWallUploadServer (groupId));
		}
#pragma warning restore 0169

		static IntPtr id_getWallUploadServer_J;
		[global::Android.Runtime.Register ("getWallUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;", "GetGetWallUploadServer_JHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetWallUploadServer (long groupId)
		{
			if (id_getWallUploadServer_J == IntPtr.Zero)
				id_getWallUploadServer_J = JNIEnv.GetMethodID (class_ref, "getWallUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;");
			try {
				JValue* __args = stackalloc JValue [1];
				// groupId is packed as the single argument, which matches the "(J)" signature.
				__args [0] = new JValue (groupId);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getWallUploadServer_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWallUploadServer", "(J)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_save_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetSave_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_save_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_save_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Save_Lcom_vk_sdk_api_VKParameters_);
			return cb_save_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Both the receiver and the parameters object are looked up with DoNotTransfer, because
		/// Java keeps ownership of these references for the whole call.
		/// </summary>
		static IntPtr n_Save_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters @params = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Save (@params));
		}
#pragma warning restore 0169

		static IntPtr id_save_Lcom_vk_sdk_api_VKParameters_;
		[global::Android.Runtime.Register ("save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSave_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Save (global::BelmeMex.API.VKParameters @params)
		{
			if (id_save_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_save_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue built from @params carries the wrapper's underlying Java reference,
				// so the Java method receives the same VKParameters object.
				__args [0] = new JValue (@params);
				// The result is held in __ret and returned after the branch; the behaviour matches
				// the direct returns in the other methods.
				global::BelmeMex.API.VKRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_save_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The callback for saveMessagesPhoto follows the same pattern as Save: a lazily built
		/// delegate, a static n_ entry point and a cached method ID.
		/// </summary>
		static Delegate cb_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetSaveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_);
			return cb_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_SaveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters @params = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SaveMessagesPhoto (@params));
		}
#pragma warning restore 0169

		static IntPtr id_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// The JNI signature takes one VKParameters and returns a VKRequest; it must stay identical
		/// to the Java declaration.
		/// </summary>
		[global::Android.Runtime.Register ("saveMessagesPhoto", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSaveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest SaveMessagesPhoto (global::BelmeMex.API.VKParameters @params)
		{
			if (id_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "saveMessagesPhoto", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@params);
				global::BelmeMex.API.VKRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_saveMessagesPhoto_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMessagesPhoto", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The callback for saveWallPhoto follows the same pattern as Save, with its own cached
		/// delegate and method ID.
		/// </summary>
		static Delegate cb_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetSaveWallPhoto_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveWallPhoto_Lcom_vk_sdk_api_VKParameters_);
			return cb_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_SaveWallPhoto_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiPhotos __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiPhotos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters @params = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SaveWallPhoto (@params));
		}
#pragma warning restore 0169

		static IntPtr id_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_;
		[global::Android.Runtime.Register ("saveWallPhoto", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSaveWallPhoto_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest SaveWallPhoto (global::BelmeMex.API.VKParameters @params)
		{
			if (id_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "saveWallPhoto", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@params);
				global::BelmeMex.API.VKRequest __ret;
				// Dispatch follows the same rule as the other calls: virtual for an exact
				// VKApiPhotos, and nonvirtual on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_saveWallPhoto_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveWallPhoto", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
