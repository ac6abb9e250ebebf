/*
 * Exposes the Java class com/vk/sdk/api/methods/VKApiGroups to managed code through JNI and lets
 * managed subclasses override its methods. Each Java method has three matching members: a cached
 * method ID, a cached delegate whose getter is named in the Register attribute, and a static n_
 * callback that Java runs when the method is overridden in managed code. An outgoing call looks up
 * its method ID once, packs its argument into a stack-allocated JValue array, calls into Java, and
 * wraps the returned local reference as a managed VKRequest. The choice between virtual and
 * non-virtual dispatch in every call depends on ThresholdType and ThresholdClass. All request
 * methods take one VKParameters, except the Leave(int) overload and the MethodsGroup string
 * property.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Methods {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiGroups", DoNotGenerateAcw=true)]
	public class VKApiGroups : global::BelmeMex.API.Methods.VKApiBase {
		/// <summary>
		/// Holds the JNI class reference once it has been resolved; the new modifier hides the base
		/// class's field so this type resolves its own Java class rather than the base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the handle by ref, so the lookup by name runs only while
		/// java_class_handle is still zero and later reads reuse the stored reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiGroups", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the non-virtual branch of each call targets, so an override that
		/// calls base reaches this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every call; a match means the object is exactly this wrapper
		/// type and no managed override can be in the way.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiGroups); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the incoming reference or must leave it with the caller.
		/// </summary>
		protected VKApiGroups (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the no-argument "()V" signature, filled on the first direct
		/// construction of this exact type and shared by all later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/constructor[@name='VKApiGroups' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKApiGroups () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given IntPtr.Zero, so a non-zero Handle here means a peer was already
			// attached while this object was being created, and creating a second Java object
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own generated Java type, not of
			// VKApiGroups, or Java would never dispatch its overridden methods back to managed
			// code.
			if (GetType () != typeof (VKApiGroups)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so the handle is stored on this
				// peer before the Java constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact type reaches this point, so the ID can be looked up on class_ref and
			// cached in the static field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Created at most once and then kept in this static field, so the same delegate is handed
		/// back every time the handler is asked for.
		/// </summary>
		static Delegate cb_getMethodsGroup;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of MethodsGroup; it supplies the native
		/// callback when a managed subclass overrides getMethodsGroup.
		/// </summary>
		static Delegate GetGetMethodsGroupHandler ()
		{
			if (cb_getMethodsGroup == null)
				cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
			return cb_getMethodsGroup;
		}

		/// <summary>
		/// Java calls this with the raw environment and object pointers; DoNotTransfer leaves the
		/// this reference owned by the JNI caller, since the wrapper only borrows it.
		/// </summary>
		static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string, possibly from an override, is turned into a new Java string
			// whose local reference becomes the return value to Java.
			return JNIEnv.NewString (__this.MethodsGroup);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMethodsGroup, cached on class_ref after its first use.
		/// </summary>
		static IntPtr id_getMethodsGroup;
		protected override unsafe string MethodsGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='getMethodsGroup' and count(parameter)=0]"
			[Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
			get {
				// Lazy lookup; two threads racing here both store the same ID, so the duplicate
				// lookup is harmless.
				if (id_getMethodsGroup == IntPtr.Zero)
					id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");
				// A virtual call lets Java pick the most derived Java implementation; when
				// GetType() differs, the object is a managed subclass whose override may be
				// calling base, and a virtual call would loop straight back into that override, so
				// the non-virtual call pins dispatch to ThresholdClass. That branch looks the ID
				// up on every call and does not cache it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the banUser callback, created on first request by the handler below.
		/// </summary>
		static Delegate cb_banUser_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for banUser; the Func shape (env, this, params) to IntPtr mirrors the
		/// single-object-argument JNI signature.
		/// </summary>
		static Delegate GetBanUser_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_banUser_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_banUser_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BanUser_Lcom_vk_sdk_api_VKParameters_);
			return cb_banUser_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry point when Java invokes banUser on an object whose managed type overrides BanUser.
		/// </summary>
		static IntPtr n_BanUser_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming parameters handle is wrapped without taking ownership, because the Java
			// caller still owns that local reference.
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the result's Java peer, which is
			// what a JNI object return must be.
			return JNIEnv.ToLocalJniHandle (__this.BanUser (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for banUser, keyed by its full JNI signature, so it cannot be confused with
		/// any other method of this class.
		/// </summary>
		static IntPtr id_banUser_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='banUser' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("banUser", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetBanUser_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest BanUser (global::BelmeMex.API.VKParameters @params)
		{
			if (id_banUser_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_banUser_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "banUser", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// Room for exactly the one argument; stackalloc keeps the array off the heap, and it
			// lasts only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Java handle of the parameters object, not the managed wrapper
			// itself.
			__args [0] = new JValue (@params);
			// Shared by both dispatch branches below so there is a single return point.
			global::BelmeMex.API.VKRequest __ret;
			// Same rule as MethodsGroup: virtual for the exact type, non-virtual on ThresholdClass
			// for managed subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_banUser_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "banUser", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// The Java call returned a local reference, and GetObject was told TransferLocalRef,
			// so the returned wrapper owns it and no separate delete is needed here.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the get callback; the field stays null until the runtime first asks
		/// the handler for it.
		/// </summary>
		static Delegate cb_get_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for get, referenced by name from the Register attribute on Get.
		/// </summary>
		static Delegate GetGet_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_get_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_get_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_vk_sdk_api_VKParameters_);
			return cb_get_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Forwards a Java-side get call to the managed Get, so a managed override is the one that
		/// builds the request.
		/// </summary>
		static IntPtr n_Get_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the parameters handle into its managed VKParameters wrapper so that the
			// override receives a typed object.
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for get with a single VKParameters argument, cached after the first lookup on
		/// class_ref.
		/// </summary>
		static IntPtr id_get_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGet_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest Get (global::BelmeMex.API.VKParameters @params)
		{
			// Same lazy lookup as the other methods; the cached ID is valid only for class_ref,
			// which is why the subclass branch looks up its own.
			if (id_get_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_get_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// For a managed subclass the ID is fetched again from ThresholdClass on each call,
			// which costs one lookup per call on that path.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// May return null when the Java method returns null, since GetObject maps a zero
			// handle to no wrapper.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getBanned, created lazily by the handler below.
		/// </summary>
		static Delegate cb_getBanned_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getBanned; the runtime uses it only for managed subclasses that override
		/// GetBanned.
		/// </summary>
		static Delegate GetGetBanned_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getBanned_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getBanned_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBanned_Lcom_vk_sdk_api_VKParameters_);
			return cb_getBanned_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-to-managed path for getBanned: borrow this, borrow params, call the managed method,
		/// return a local reference.
		/// </summary>
		static IntPtr n_GetBanned_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBanned (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBanned, looked up once per process on class_ref.
		/// </summary>
		static IntPtr id_getBanned_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='getBanned' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("getBanned", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetBanned_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest GetBanned (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getBanned_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getBanned_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getBanned", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// One-slot argument buffer, matching the single parameter in the JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The branch test compares exact runtime types, so even a subclass that overrides
			// nothing takes the non-virtual path.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getBanned_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBanned", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getById.
		/// </summary>
		static Delegate cb_getById_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getById, named in the Register attribute below.
		/// </summary>
		static Delegate GetGetById_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getById_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getById_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetById_Lcom_vk_sdk_api_VKParameters_);
			return cb_getById_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides GetById; the override's result is
		/// what Java receives.
		/// </summary>
		static IntPtr n_GetById_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetById (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getById, cached after the first call.
		/// </summary>
		static IntPtr id_getById_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='getById' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("getById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetById_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest GetById (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getById_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getById_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The parameters object's handle is passed unchanged to the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Virtual dispatch on the exact type, non-virtual on ThresholdClass otherwise, for the
			// reason given at MethodsGroup.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getById_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getInvites.
		/// </summary>
		static Delegate cb_getInvites_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getInvites, supplied to the runtime when it registers native methods for a
		/// managed subclass.
		/// </summary>
		static Delegate GetGetInvites_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getInvites_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getInvites_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInvites_Lcom_vk_sdk_api_VKParameters_);
			return cb_getInvites_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry point from Java for getInvites; the this and params references are borrowed, not
		/// owned.
		/// </summary>
		static IntPtr n_GetInvites_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetInvites (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getInvites, cached on class_ref.
		/// </summary>
		static IntPtr id_getInvites_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='getInvites' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("getInvites", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetInvites_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest GetInvites (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getInvites_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getInvites_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getInvites", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// Single argument, so a one-element JValue buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Exact-type check chooses between the cached ID and a fresh lookup on ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getInvites_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvites", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getMembers.
		/// </summary>
		static Delegate cb_getMembers_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getMembers referenced by the Register attribute.
		/// </summary>
		static Delegate GetGetMembers_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getMembers_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getMembers_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMembers_Lcom_vk_sdk_api_VKParameters_);
			return cb_getMembers_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Routes a Java getMembers call into the managed GetMembers, which may be overridden.
		/// </summary>
		static IntPtr n_GetMembers_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMembers (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMembers, resolved once on class_ref.
		/// </summary>
		static IntPtr id_getMembers_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='getMembers' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("getMembers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetMembers_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest GetMembers (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getMembers_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getMembers_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getMembers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The argument is carried as a Java handle inside the JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The non-virtual branch keeps a managed override that calls base from looping back
			// into itself.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getMembers_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMembers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for isMember.
		/// </summary>
		static Delegate cb_isMember_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for isMember; despite the name, the Java method returns a VKRequest, not a
		/// boolean.
		/// </summary>
		static Delegate GetIsMember_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_isMember_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_isMember_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsMember_Lcom_vk_sdk_api_VKParameters_);
			return cb_isMember_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-to-managed bridge for isMember, returning a local reference to the resulting
		/// request.
		/// </summary>
		static IntPtr n_IsMember_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsMember (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for isMember with one VKParameters argument.
		/// </summary>
		static IntPtr id_isMember_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='isMember' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("isMember", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetIsMember_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest IsMember (global::BelmeMex.API.VKParameters @params)
		{
			if (id_isMember_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_isMember_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "isMember", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// Stack buffer for the single argument, freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Same exact-type dispatch rule as the methods above.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_isMember_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMember", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for join.
		/// </summary>
		static Delegate cb_join_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for join, named in the Register attribute on Join.
		/// </summary>
		static Delegate GetJoin_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_join_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_join_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Join_Lcom_vk_sdk_api_VKParameters_);
			return cb_join_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Called from Java for join when a managed subclass overrides Join.
		/// </summary>
		static IntPtr n_Join_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Join (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for join, cached once resolved.
		/// </summary>
		static IntPtr id_join_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='join' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("join", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetJoin_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest Join (global::BelmeMex.API.VKParameters @params)
		{
			if (id_join_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_join_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "join", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// Argument buffer holding the parameters handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Virtual or non-virtual call chosen by comparing GetType() with ThresholdType.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_join_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "join", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the VKParameters overload of leave; the int overload has its own
		/// delegate further down.
		/// </summary>
		static Delegate cb_leave_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for leave(VKParameters); the signature suffix in its name keeps it distinct
		/// from the int overload's connector.
		/// </summary>
		static Delegate GetLeave_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_leave_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_leave_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Leave_Lcom_vk_sdk_api_VKParameters_);
			return cb_leave_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java entry for leave with a parameters object; it dispatches to the VKParameters
		/// overload of Leave.
		/// </summary>
		static IntPtr n_Leave_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Leave (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for leave(VKParameters); the two leave overloads are told apart only by their
		/// JNI signatures.
		/// </summary>
		static IntPtr id_leave_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='leave' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("leave", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetLeave_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest Leave (global::BelmeMex.API.VKParameters @params)
		{
			if (id_leave_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_leave_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "leave", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// One slot for the parameters object's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Same exact-type dispatch rule; the non-virtual lookup repeats the full signature so
			// it cannot pick the int overload.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_leave_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "leave", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the int overload of leave.
		/// </summary>
		static Delegate cb_leave_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for leave(int); the Func takes an int where the other connectors take an
		/// IntPtr.
		/// </summary>
		static Delegate GetLeave_IHandler ()
		{
			if (cb_leave_I == null)
				cb_leave_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Leave_I);
			return cb_leave_I;
		}

		/// <summary>
		/// The group ID arrives as a plain JNI int, so no wrapper lookup is needed for the
		/// argument, only for this.
		/// </summary>
		static IntPtr n_Leave_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks Leave(int) here, because p0 is an int.
			return JNIEnv.ToLocalJniHandle (__this.Leave (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for the "(I)" signature, cached separately from the VKParameters overload's
		/// ID.
		/// </summary>
		static IntPtr id_leave_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='leave' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("leave", "(I)Lcom/vk/sdk/api/VKRequest;", "GetLeave_IHandler")]
		public unsafe virtual global::BelmeMex.API.VKRequest Leave (int group_id)
		{
			if (id_leave_I == IntPtr.Zero)
				id_leave_I = JNIEnv.GetMethodID (class_ref, "leave", "(I)Lcom/vk/sdk/api/VKRequest;");
			// The JValue holds the int value itself rather than an object handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (group_id);
			// This overload returns directly from each branch instead of going through a local,
			// with the same ownership transfer of the returned reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_leave_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "leave", "(I)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for search.
		/// </summary>
		static Delegate cb_search_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for search, used when a managed subclass overrides Search.
		/// </summary>
		static Delegate GetSearch_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_search_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_search_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Search_Lcom_vk_sdk_api_VKParameters_);
			return cb_search_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-to-managed bridge for search; both incoming references stay owned by the Java
		/// caller.
		/// </summary>
		static IntPtr n_Search_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Search (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for search, cached on class_ref after the first call.
		/// </summary>
		static IntPtr id_search_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='search' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSearch_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest Search (global::BelmeMex.API.VKParameters @params)
		{
			if (id_search_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_search_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// Single-argument buffer for the parameters handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Exact type uses the cached ID; a managed subclass uses a fresh non-virtual lookup on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_search_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for unbanUser.
		/// </summary>
		static Delegate cb_unbanUser_Lcom_vk_sdk_api_VKParameters_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for unbanUser, named in the Register attribute on UnbanUser.
		/// </summary>
		static Delegate GetUnbanUser_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_unbanUser_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_unbanUser_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnbanUser_Lcom_vk_sdk_api_VKParameters_);
			return cb_unbanUser_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Called from Java for unbanUser when a managed subclass overrides UnbanUser.
		/// </summary>
		static IntPtr n_UnbanUser_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			VKApiGroups __this = global::Java.Lang.Object.GetObject<VKApiGroups> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnbanUser (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for unbanUser, resolved once and reused.
		/// </summary>
		static IntPtr id_unbanUser_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiGroups']/method[@name='unbanUser' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("unbanUser", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetUnbanUser_Lcom_vk_sdk_api_VKParameters_Handler")]
		public unsafe virtual global::BelmeMex.API.VKRequest UnbanUser (global::BelmeMex.API.VKParameters @params)
		{
			if (id_unbanUser_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_unbanUser_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "unbanUser", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The parameters object's handle goes into the one argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Same dispatch rule as every other call in this class.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_unbanUser_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbanUser", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// The wrapper owns the returned local reference because TransferLocalRef was passed to
			// GetObject.
			return __ret;
		}
	}
}
