/*
 * Wraps the Java class com/vk/sdk/api/methods/VKApiVideo so managed code can call its methods,
 * most of which take a VKParameters wrapper, or nothing, and return a VKRequest wrapper. Each
 * public method takes the same path: look up the JNI method ID once and cache it in a static
 * field, put any argument in a one-slot JValue array, call into Java, then wrap the returned local
 * reference. For each overridable member, a cached delegate and a static n_ callback form the
 * reverse path, so Java code can reach a managed override. The GetType() == ThresholdType test
 * chooses virtual dispatch for plain instances and nonvirtual dispatch for managed subclasses. The
 * class reference and every method ID are static, so all instances share them.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Methods
{
       /// <summary>
       /// Binds this managed type to the named Java class. DoNotGenerateAcw=true means the build
       /// emits no Java callable wrapper for this type, because the Java class already exists.
       /// </summary>
       [global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiVideo", DoNotGenerateAcw=true)]
	public class VKApiVideo : global::BelmeMex.API.Methods.VKApiBase {
		/// <summary>
		/// JNI class reference, filled by the first FindClass call. The `new` modifier hides the
		/// base class's field of the same name, so this wrapper keeps a reference to its own Java
		/// class and not to the base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass searches for the class only while the cached handle is IntPtr.Zero and
				// otherwise returns the stored value, so repeated reads of class_ref cost one
				// lookup in total.
				return JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiVideo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the nonvirtual branches below target. Returning class_ref makes
		/// those calls run this class's Java implementation rather than any subclass override.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every call wrapper. The two are equal for a plain VKApiVideo
		/// and differ for a managed subclass, which switches the wrapper to a nonvirtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiVideo); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, for example by GetObject in the callbacks
		/// below. transfer says whether this wrapper takes over the incoming reference or leaves it
		/// with the caller.
		/// </summary>
		protected VKApiVideo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor. It is looked up once and reused each
		/// time an exact VKApiVideo is constructed.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java object and binds it to this wrapper. The base call passes
		/// IntPtr.Zero, so no Java object exists until the steps below create one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public VKApiVideo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, construction keeps it and creates
			// nothing more. Without this check, a second Java object would replace the first.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own
			// registered Java type, so Java-side calls on it can reach the subclass's overrides.
			// An instance of any class derived from VKApiVideo takes this branch, because its
			// GetType() differs from typeof(VKApiVideo).
			if (GetType () != typeof (VKApiVideo)) {
				// StartCreateInstance allocates the Java object. TransferLocalRef hands that local
				// reference to the wrapper, which then owns it; the constructor body runs
				// afterwards in FinishCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object just allocated. The "()V"
				// descriptor here must match the one given to StartCreateInstance.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact-type path reaches this point. It resolves <init> on class_ref on the
			// first construction and reuses id_ctor afterwards.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and construction are split so that Handle is already set when the Java
			// constructor runs. The wrapper takes ownership of the new local reference, as in the
			// subclass branch.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Invokes the cached constructor ID on the allocated object. After this call, Handle
			// refers to a fully constructed Java object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed path of getMethodsGroup. It stays null until the
		/// handler is first requested and is reused after that.
		/// </summary>
		static Delegate cb_getMethodsGroup;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on MethodsGroup when the runtime registers
		/// native methods for a Java subclass; nothing in this file calls it directly.
		/// </summary>
		static  Delegate GetGetMethodsGroupHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetMethodsGroup in the runtime's exception
			// handling before it is exposed to Java. The Func signature matches the JNI call: env
			// pointer, receiver, and the returned string reference.
			if (cb_getMethodsGroup == null)
				cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
			return cb_getMethodsGroup;
		}

		/// <summary>
		/// Runs when Java calls getMethodsGroup on an object that has a managed peer. It finds the
		/// wrapper for native__this and reads the managed MethodsGroup, which may be a subclass
		/// override.
		/// </summary>
		static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI caller, so
			// the wrapper must not release it.
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string reference, which becomes
			// the return value of the Java call.
			return JNIEnv.NewString (__this.MethodsGroup);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache for the getMethodsGroup method ID. It is shared by all instances and is
		/// zero until the getter first runs.
		/// </summary>
		static IntPtr id_getMethodsGroup;
		/// <summary>
		/// Overrides the base class's MethodsGroup by reading getMethodsGroup from the Java object.
		/// GetString with TransferLocalRef copies the Java string into a managed string and
		/// releases the local reference.
		/// </summary>
		protected override unsafe string MethodsGroup {
			// The third argument names the handler above, which connects Java overrides to this
			// getter. The descriptor ()Ljava/lang/String; means no arguments and a string result.
			[global::Android.Runtime.Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
			get {
				// Lazy lookup: the ID is resolved against class_ref on the first read. If two
				// threads race, JNI gives both the same ID, so the second write stores the same
				// value.
				if (id_getMethodsGroup == IntPtr.Zero)
					id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");

				// Plain instances call virtually. A subclass instance instead calls this class's
				// Java code directly; a virtual call there would reach the Java override, return
				// through n_GetMethodsGroup to the managed override, and loop whenever that
				// override reads base.MethodsGroup.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to add. It is static, so one delegate serves every
		/// instance.
		/// </summary>
		static Delegate cb_add_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from Add's Register attribute. Renaming this method without updating
		/// that string would keep Java from reaching managed overrides of Add.
		/// </summary>
		static  Delegate GetAdd_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_add_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_add_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_vk_sdk_api_VKParameters_);
			return cb_add_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-to-managed bridge for add. It wraps the receiver and the VKParameters argument
		/// without taking ownership, runs the managed Add, which may be overridden, and hands its
		/// VKRequest back to Java.
		/// </summary>
		static IntPtr n_Add_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the result, so the managed
			// wrapper keeps its handle and Java receives a reference it may release.
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache for the add method ID; it is zero until Add is first called.
		/// </summary>
		static IntPtr id_add_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method add. The descriptor
		/// (Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest; means one VKParameters
		/// argument and a VKRequest result.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAdd_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Add (global::BelmeMex.API.VKParameters @params)
		{
			// Resolved once against class_ref. A missing Java method therefore shows up on the
			// first Add call, not when the class is loaded.
			if (id_add_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_add_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			// One JValue slot on the stack holds the single argument. It is released when the
			// method returns, so nothing is kept between calls.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Java reference behind the params wrapper; no managed check is
			// made on params before the call.
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// For example, with a class MyVideo derived from VKApiVideo, GetType() is MyVideo and
			// ThresholdType is VKApiVideo. The test fails, so the nonvirtual branch calls this
			// class's add directly.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_add_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// The wrapper was built with TransferLocalRef, so it owns the local reference Java
			// returned. A zero handle from Java yields a null VKRequest.
			return __rm;
		}

		/// <summary>
		/// Holds the delegate for Java calls to addAlbum. It stays null until the runtime first
		/// asks for the handler and is reused for every later request.
		/// </summary>
		static Delegate cb_addAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetAddAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_addAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_addAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_addAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs when Java invokes addAlbum on an object that has a managed peer. It resolves the
		/// peer and the argument, then calls the virtual AddAlbum, so a managed override, if any,
		/// supplies the result.
		/// </summary>
		static IntPtr n_AddAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddAlbum (p0));
		}
#pragma warning restore 0169

		static IntPtr id_addAlbum_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method addAlbum, which takes one VKParameters and returns one VKRequest,
		/// as the descriptor in the attribute states.
		/// </summary>
		[global::Android.Runtime.Register ("addAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAddAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest AddAlbum (global::BelmeMex.API.VKParameters @params)
		{
			if (id_addAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_addAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "addAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// For a subclass instance, the nonvirtual call runs this class's Java addAlbum
			// directly. The method ID is looked up again here rather than taken from the cached
			// field.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_addAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_addToAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for addToAlbum. The field is static, so one delegate serves
		/// all instances and subclasses.
		/// </summary>
		static  Delegate GetAddToAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_addToAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_addToAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddToAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_addToAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_AddToAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// params arrives as a raw JNI reference. Wrapping it with DoNotTransfer leaves that
			// reference owned by the Java caller.
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddToAlbum (p0));
		}
#pragma warning restore 0169

		static IntPtr id_addToAlbum_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Forwards params to the Java addToAlbum as given and wraps whatever VKRequest it returns.
		/// </summary>
		[global::Android.Runtime.Register ("addToAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAddToAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest AddToAlbum (global::BelmeMex.API.VKParameters @params)
		{
			if (id_addToAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_addToAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "addToAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_addToAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// The returned wrapper owns the local reference it was built from, because GetObject
			// was told TransferLocalRef.
			return __rm;
		}

		/// <summary>
		/// Delegate cache for createComment callbacks from Java. It is filled by its handler on
		/// first use.
		/// </summary>
		static Delegate cb_createComment_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetCreateComment_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_createComment_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_createComment_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateComment_Lcom_vk_sdk_api_VKParameters_);
			return cb_createComment_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge for createComment from Java. The JNI return value must be a local reference,
		/// which is why the managed result goes through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_CreateComment_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateComment (p0));
		}
#pragma warning restore 0169

		static IntPtr id_createComment_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Maps CreateComment to the Java createComment with one VKParameters argument and a
		/// VKRequest result, and names its callback handler.
		/// </summary>
		[global::Android.Runtime.Register ("createComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetCreateComment_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest CreateComment (global::BelmeMex.API.VKParameters @params)
		{
			// The first call resolves createComment on class_ref and stores the ID. A lookup
			// failure therefore appears on the first CreateComment call rather than at class load.
			if (id_createComment_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_createComment_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "createComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_createComment_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_delete_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in Delete's Register attribute, so the
		/// two names must stay in step.
		/// </summary>
		static  Delegate GetDelete_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_delete_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_delete_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_vk_sdk_api_VKParameters_);
			return cb_delete_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for delete: Java calls in, the managed Delete runs, possibly as an
		/// override, and its result goes back as a new local reference.
		/// </summary>
		static IntPtr n_Delete_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delete (p0));
		}
#pragma warning restore 0169

		static IntPtr id_delete_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method delete with one VKParameters argument and returns the VKRequest it
		/// produces.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDelete_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Delete (global::BelmeMex.API.VKParameters @params)
		{
			if (id_delete_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_delete_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			// The argument array lives on the stack, so each call has its own and concurrent calls
			// on different threads do not share it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_delete_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate for deleteAlbum callbacks; null until its handler first runs.
		/// </summary>
		static Delegate cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetDeleteAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for deleteAlbum. The receiver is looked up with the jnienv overload of
		/// GetObject, while the argument uses the overload without it.
		/// </summary>
		static IntPtr n_DeleteAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteAlbum (p0));
		}
#pragma warning restore 0169

		static IntPtr id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method deleteAlbum with the given parameters and wraps the VKRequest it
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("deleteAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDeleteAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest DeleteAlbum (global::BelmeMex.API.VKParameters @params)
		{
			if (id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "deleteAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// Dispatch choice: a plain VKApiVideo makes an ordinary virtual call, while a subclass
			// calls this class's deleteAlbum nonvirtually so a base call from its override does
			// not come back to itself.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for deleteComment; built once by its handler and then shared.
		/// </summary>
		static Delegate cb_deleteComment_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetDeleteComment_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_deleteComment_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_deleteComment_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteComment_Lcom_vk_sdk_api_VKParameters_);
			return cb_deleteComment_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry point for Java calls to deleteComment. It wraps both references without taking
		/// ownership and returns the managed DeleteComment result as a local reference.
		/// </summary>
		static IntPtr n_DeleteComment_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteComment (p0));
		}
#pragma warning restore 0169

		static IntPtr id_deleteComment_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method deleteComment, with one VKParameters argument and a VKRequest
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("deleteComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDeleteComment_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest DeleteComment (global::BelmeMex.API.VKParameters @params)
		{
			if (id_deleteComment_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_deleteComment_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "deleteComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_deleteComment_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// The VKRequest wrapper owns the returned local reference because of TransferLocalRef;
			// null Java results come back as null.
			return __rm;
		}

		static Delegate cb_edit_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the edit callback delegate on first request and returns the same instance on
		/// every later request.
		/// </summary>
		static  Delegate GetEdit_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_edit_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_edit_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Edit_Lcom_vk_sdk_api_VKParameters_);
			return cb_edit_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for edit: the managed Edit, which a subclass may override, produces the
		/// VKRequest that Java receives.
		/// </summary>
		static IntPtr n_Edit_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Edit (p0));
		}
#pragma warning restore 0169

		static IntPtr id_edit_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method edit with one VKParameters argument and returns its VKRequest
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetEdit_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Edit (global::BelmeMex.API.VKParameters @params)
		{
			if (id_edit_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_edit_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			// Fills the single argument slot with the Java reference behind params.
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_edit_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for editAlbum callbacks.
		/// </summary>
		static Delegate cb_editAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetEditAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_editAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_editAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EditAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_editAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge from Java's editAlbum to the managed EditAlbum. It leaves ownership of both
		/// incoming references with the Java caller.
		/// </summary>
		static IntPtr n_EditAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditAlbum (p0));
		}
#pragma warning restore 0169

		static IntPtr id_editAlbum_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method editAlbum, taking one VKParameters and returning one VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("editAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetEditAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest EditAlbum (global::BelmeMex.API.VKParameters @params)
		{
			// The editAlbum ID is resolved once per process and shared by all instances through
			// this static field.
			if (id_editAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_editAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "editAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_editAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "editAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for editComment callbacks, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_editComment_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetEditComment_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_editComment_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_editComment_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EditComment_Lcom_vk_sdk_api_VKParameters_);
			return cb_editComment_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs when Java calls editComment on an object with a managed peer. It converts the
		/// arguments, calls EditComment, and returns a local reference to the result.
		/// </summary>
		static IntPtr n_EditComment_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditComment (p0));
		}
#pragma warning restore 0169

		static IntPtr id_editComment_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method editComment with the given parameters and wraps the returned
		/// VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("editComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetEditComment_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest EditComment (global::BelmeMex.API.VKParameters @params)
		{
			if (id_editComment_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_editComment_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "editComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// Same dispatch rule as elsewhere: a virtual call for an exact VKApiVideo, and a
			// nonvirtual call into this class's editComment for a managed subclass.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_editComment_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "editComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the argument-free get overload. Its Func type has no parameter slot
		/// for arguments, matching the ()Lcom/vk/sdk/api/VKRequest; descriptor.
		/// </summary>
		static Delegate cb_get;
#pragma warning disable 0169
		static  Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Reverse path for the no-argument get. Only the receiver needs wrapping before the
		/// managed Get() runs.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The no-argument get has its own ID cache, separate from the VKParameters overload,
		/// because JNI tells the two Java methods apart by their descriptors.
		/// </summary>
		static IntPtr id_get;
		/// <summary>
		/// Calls the Java get that takes no arguments. No JValue array is needed, so the call
		/// passes only the handle and the method ID.
		/// </summary>
		[global::Android.Runtime.Register ("get", "()Lcom/vk/sdk/api/VKRequest;", "GetGetHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/vk/sdk/api/VKRequest;");

			// Returns directly from each branch. Both branches wrap the Java result with
			// TransferLocalRef, so the VKRequest owns its reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the get overload that takes VKParameters; it is distinct from cb_get
		/// above.
		/// </summary>
		static Delegate cb_get_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetGet_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_get_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_get_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_vk_sdk_api_VKParameters_);
			return cb_get_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge for the one-argument get. It calls the managed Get(VKParameters), not Get(),
		/// because the Java caller used the descriptor with a VKParameters argument.
		/// </summary>
		static IntPtr n_Get_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		static IntPtr id_get_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java get(VKParameters) overload. The descriptor in the attribute is what
		/// selects this overload over the no-argument one.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGet_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Get (global::BelmeMex.API.VKParameters @params)
		{
			// Looks the ID up with the full one-argument descriptor. Using the no-argument
			// descriptor here would resolve the other Java method.
			if (id_get_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_get_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_get_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate for getAlbumById callbacks, created on first handler request.
		/// </summary>
		static Delegate cb_getAlbumById_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetGetAlbumById_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getAlbumById_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getAlbumById_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlbumById_Lcom_vk_sdk_api_VKParameters_);
			return cb_getAlbumById_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs for Java calls to getAlbumById. It wraps the receiver and parameters without
		/// ownership and returns the managed result as a local reference.
		/// </summary>
		static IntPtr n_GetAlbumById_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAlbumById (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumById_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method getAlbumById with one VKParameters argument and returns its
		/// VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("getAlbumById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetAlbumById_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetAlbumById (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getAlbumById_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getAlbumById_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getAlbumById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// For a subclass, the nonvirtual branch resolves getAlbumById on ThresholdClass, which
			// is class_ref, so it reaches the same Java method this class declares.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getAlbumById_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the argument-free getAlbums overload, kept apart from the
		/// one-argument overload's cache.
		/// </summary>
		static Delegate cb_getAlbums;
#pragma warning disable 0169
		static  Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		/// <summary>
		/// Reverse path for the no-argument getAlbums: only the receiver is wrapped, then the
		/// managed GetAlbums() result is returned.
		/// </summary>
		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAlbums ());
		}
#pragma warning restore 0169

		static IntPtr id_getAlbums;
		/// <summary>
		/// Calls the Java getAlbums that takes no arguments and returns a VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("getAlbums", "()Lcom/vk/sdk/api/VKRequest;", "GetGetAlbumsHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetAlbums ()
		{
			if (id_getAlbums == IntPtr.Zero)
				id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Lcom/vk/sdk/api/VKRequest;");

			// With no arguments, this overload skips the JValue array and calls with the handle
			// and method ID alone.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getAlbums overload that takes VKParameters.
		/// </summary>
		static Delegate cb_getAlbums_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetGetAlbums_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getAlbums_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getAlbums_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlbums_Lcom_vk_sdk_api_VKParameters_);
			return cb_getAlbums_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge for the one-argument getAlbums. The descriptor Java used decides that
		/// GetAlbums(VKParameters) runs here.
		/// </summary>
		static IntPtr n_GetAlbums_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAlbums (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getAlbums_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java getAlbums(VKParameters) overload; its descriptor distinguishes it from
		/// the no-argument form above.
		/// </summary>
		[global::Android.Runtime.Register ("getAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetAlbums_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetAlbums (global::BelmeMex.API.VKParameters @params)
		{
			// This ID field is separate from id_getAlbums, so each overload caches its own method
			// ID.
			if (id_getAlbums_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getAlbums_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getAlbums_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate for getAlbumsByVideo callbacks; null until first requested.
		/// </summary>
		static Delegate cb_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetGetAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_);
			return cb_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry point for Java calls to getAlbumsByVideo. It wraps both references without
		/// ownership and returns the managed result.
		/// </summary>
		static IntPtr n_GetAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAlbumsByVideo (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method getAlbumsByVideo with one VKParameters argument and a VKRequest
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("getAlbumsByVideo", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetAlbumsByVideo (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getAlbumsByVideo", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getAlbumsByVideo_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumsByVideo", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// The caller gets a wrapper that owns the returned local reference, or null when Java
			// returned no object.
			return __rm;
		}

		static Delegate cb_getComments_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getComments callback delegate once and returns the same one on later calls.
		/// </summary>
		static  Delegate GetGetComments_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getComments_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getComments_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetComments_Lcom_vk_sdk_api_VKParameters_);
			return cb_getComments_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for getComments: Java's call reaches the managed GetComments, possibly
		/// overridden, and its VKRequest is returned as a local reference.
		/// </summary>
		static IntPtr n_GetComments_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetComments (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getComments_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method getComments with the given parameters.
		/// </summary>
		[global::Android.Runtime.Register ("getComments", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetComments_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetComments (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getComments_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getComments_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getComments", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			// A single stack slot holds the only argument; no heap allocation is made for the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getComments_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getComments", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for getNewTags callbacks.
		/// </summary>
		static Delegate cb_getNewTags_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetGetNewTags_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getNewTags_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getNewTags_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNewTags_Lcom_vk_sdk_api_VKParameters_);
			return cb_getNewTags_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge from Java's getNewTags to the managed GetNewTags. It leaves ownership of the
		/// receiver and argument references with the Java caller.
		/// </summary>
		static IntPtr n_GetNewTags_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNewTags (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getNewTags_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method getNewTags, which takes one VKParameters and returns one
		/// VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("getNewTags", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetNewTags_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetNewTags (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getNewTags_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getNewTags_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getNewTags", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// Chooses a virtual call for exact VKApiVideo instances and a nonvirtual call into
			// this class's getNewTags for managed subclasses.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getNewTags_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewTags", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for getTags callbacks, shared by all instances.
		/// </summary>
		static Delegate cb_getTags_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetGetTags_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getTags_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getTags_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTags_Lcom_vk_sdk_api_VKParameters_);
			return cb_getTags_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs when Java calls getTags on an object with a managed peer. It returns the managed
		/// GetTags result as a new local reference.
		/// </summary>
		static IntPtr n_GetTags_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTags (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getTags_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method getTags with one VKParameters argument and returns its VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("getTags", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetTags_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetTags (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getTags_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getTags_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getTags", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			// The argument array has exactly one element, matching the single parameter in the
			// getTags descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getTags_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTags", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for getUserVideos callbacks; it is filled by its handler on first use.
		/// </summary>
		static Delegate cb_getUserVideos_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetGetUserVideos_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getUserVideos_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getUserVideos_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserVideos_Lcom_vk_sdk_api_VKParameters_);
			return cb_getUserVideos_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for getUserVideos. The managed GetUserVideos result is handed to Java
		/// through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetUserVideos_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUserVideos (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getUserVideos_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method getUserVideos with the given parameters and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("getUserVideos", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetUserVideos_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetUserVideos (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getUserVideos_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getUserVideos_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getUserVideos", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// For a subclass instance, the nonvirtual call keeps an override's base call from
			// passing through Java dispatch back into the same override.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getUserVideos_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserVideos", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_putTag_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the putTag callback delegate on first request and reuses it afterwards.
		/// </summary>
		static  Delegate GetPutTag_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_putTag_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_putTag_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutTag_Lcom_vk_sdk_api_VKParameters_);
			return cb_putTag_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry point for Java calls to putTag. It converts the receiver and the parameters, calls
		/// PutTag, and returns a local reference.
		/// </summary>
		static IntPtr n_PutTag_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PutTag (p0));
		}
#pragma warning restore 0169

		static IntPtr id_putTag_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method putTag, with one VKParameters argument and a VKRequest result.
		/// </summary>
		[global::Android.Runtime.Register ("putTag", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetPutTag_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest PutTag (global::BelmeMex.API.VKParameters @params)
		{
			if (id_putTag_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_putTag_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "putTag", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_putTag_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putTag", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns a wrapper that owns the local reference Java produced; a zero handle comes
			// back as null.
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for removeFromAlbum callbacks.
		/// </summary>
		static Delegate cb_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetRemoveFromAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveFromAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge for removeFromAlbum. Both incoming references are wrapped with DoNotTransfer, so
		/// they stay owned by the Java caller.
		/// </summary>
		static IntPtr n_RemoveFromAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveFromAlbum (p0));
		}
#pragma warning restore 0169

		static IntPtr id_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method removeFromAlbum with one VKParameters argument and returns the
		/// VKRequest it yields.
		/// </summary>
		[global::Android.Runtime.Register ("removeFromAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetRemoveFromAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest RemoveFromAlbum (global::BelmeMex.API.VKParameters @params)
		{
			// The removeFromAlbum ID is looked up on first use and cached for every later call on
			// any instance.
			if (id_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "removeFromAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_removeFromAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFromAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for removeTag callbacks; null until its handler first runs.
		/// </summary>
		static Delegate cb_removeTag_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetRemoveTag_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_removeTag_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_removeTag_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveTag_Lcom_vk_sdk_api_VKParameters_);
			return cb_removeTag_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for removeTag: the managed RemoveTag, possibly a subclass override,
		/// supplies the VKRequest returned to Java.
		/// </summary>
		static IntPtr n_RemoveTag_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveTag (p0));
		}
#pragma warning restore 0169

		static IntPtr id_removeTag_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method removeTag with the given parameters.
		/// </summary>
		[global::Android.Runtime.Register ("removeTag", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetRemoveTag_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest RemoveTag (global::BelmeMex.API.VKParameters @params)
		{
			if (id_removeTag_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_removeTag_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "removeTag", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// Virtual dispatch for exact instances and nonvirtual dispatch for managed subclasses,
			// using the GetType() comparison shared by every wrapper here.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_removeTag_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeTag", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate for reorderAlbums callbacks, built lazily.
		/// </summary>
		static Delegate cb_reorderAlbums_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetReorderAlbums_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_reorderAlbums_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_reorderAlbums_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReorderAlbums_Lcom_vk_sdk_api_VKParameters_);
			return cb_reorderAlbums_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs for Java calls to reorderAlbums. It wraps the arguments without ownership and
		/// returns the managed result as a local reference.
		/// </summary>
		static IntPtr n_ReorderAlbums_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReorderAlbums (p0));
		}
#pragma warning restore 0169

		static IntPtr id_reorderAlbums_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method reorderAlbums, taking one VKParameters and returning one
		/// VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("reorderAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetReorderAlbums_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest ReorderAlbums (global::BelmeMex.API.VKParameters @params)
		{
			if (id_reorderAlbums_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_reorderAlbums_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "reorderAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			// A single stack-allocated slot carries the parameters reference into the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_reorderAlbums_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reorderAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_reorderVideos_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the reorderVideos callback delegate once, wrapped by JNINativeWrapper, and
		/// returns it on every request.
		/// </summary>
		static  Delegate GetReorderVideos_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_reorderVideos_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_reorderVideos_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReorderVideos_Lcom_vk_sdk_api_VKParameters_);
			return cb_reorderVideos_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge from Java's reorderVideos to the managed ReorderVideos; it returns a fresh local
		/// reference to the result.
		/// </summary>
		static IntPtr n_ReorderVideos_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReorderVideos (p0));
		}
#pragma warning restore 0169

		static IntPtr id_reorderVideos_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method reorderVideos with one VKParameters argument and wraps the
		/// returned VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("reorderVideos", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetReorderVideos_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest ReorderVideos (global::BelmeMex.API.VKParameters @params)
		{
			if (id_reorderVideos_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_reorderVideos_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "reorderVideos", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// For a subclass, this branch resolves reorderVideos on ThresholdClass at call time
			// instead of using the cached ID.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_reorderVideos_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reorderVideos", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for report callbacks.
		/// </summary>
		static Delegate cb_report_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetReport_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_report_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_report_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Report_Lcom_vk_sdk_api_VKParameters_);
			return cb_report_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry point for Java calls to report. The managed Report runs and its VKRequest is
		/// returned to Java as a local reference.
		/// </summary>
		static IntPtr n_Report_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Report (p0));
		}
#pragma warning restore 0169

		static IntPtr id_report_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method report with the given parameters and returns the VKRequest it
		/// produces.
		/// </summary>
		[global::Android.Runtime.Register ("report", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetReport_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Report (global::BelmeMex.API.VKParameters @params)
		{
			if (id_report_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_report_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "report", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// An exact VKApiVideo takes the virtual branch; a subclass takes the nonvirtual one,
			// so an override can call the base Report.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_report_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "report", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for reportComment callbacks.
		/// </summary>
		static Delegate cb_reportComment_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetReportComment_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_reportComment_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_reportComment_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportComment_Lcom_vk_sdk_api_VKParameters_);
			return cb_reportComment_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for reportComment. The receiver and argument references remain owned by the
		/// JNI caller.
		/// </summary>
		static IntPtr n_ReportComment_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReportComment (p0));
		}
#pragma warning restore 0169

		static IntPtr id_reportComment_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method reportComment, with one VKParameters argument and a VKRequest
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("reportComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetReportComment_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest ReportComment (global::BelmeMex.API.VKParameters @params)
		{
			if (id_reportComment_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_reportComment_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "reportComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// Dispatch chosen by comparing the runtime type with VKApiVideo, as in the other
			// wrappers.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_reportComment_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for restore callbacks; null until first requested.
		/// </summary>
		static Delegate cb_restore_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetRestore_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_restore_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_restore_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Restore_Lcom_vk_sdk_api_VKParameters_);
			return cb_restore_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridge for restore: Java's call runs the managed Restore, and the result is returned
		/// through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Restore_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Restore (p0));
		}
#pragma warning restore 0169

		static IntPtr id_restore_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method restore with one VKParameters argument and returns its VKRequest.
		/// </summary>
		[global::Android.Runtime.Register ("restore", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetRestore_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Restore (global::BelmeMex.API.VKParameters @params)
		{
			// The restore ID is resolved on the first call and then shared by all instances.
			if (id_restore_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_restore_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "restore", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_restore_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restore", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate for restoreComment callbacks, built on first handler request.
		/// </summary>
		static Delegate cb_restoreComment_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetRestoreComment_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_restoreComment_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_restoreComment_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RestoreComment_Lcom_vk_sdk_api_VKParameters_);
			return cb_restoreComment_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs when Java calls restoreComment on an object with a managed peer, converting both
		/// references without taking ownership.
		/// </summary>
		static IntPtr n_RestoreComment_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RestoreComment (p0));
		}
#pragma warning restore 0169

		static IntPtr id_restoreComment_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method restoreComment with the given parameters and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("restoreComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetRestoreComment_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest RestoreComment (global::BelmeMex.API.VKParameters @params)
		{
			if (id_restoreComment_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_restoreComment_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "restoreComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// A plain instance calls virtually; a subclass calls this class's restoreComment
			// nonvirtually, so a base call does not loop back into the override.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_restoreComment_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreComment", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for save callbacks, filled by its handler on first use.
		/// </summary>
		static Delegate cb_save_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetSave_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_save_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_save_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Save_Lcom_vk_sdk_api_VKParameters_);
			return cb_save_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry point for Java calls to save. It returns the managed Save result as a local
		/// reference owned by the Java caller.
		/// </summary>
		static IntPtr n_Save_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Save (p0));
		}
#pragma warning restore 0169

		static IntPtr id_save_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method save, with one VKParameters argument and a VKRequest result.
		/// </summary>
		[global::Android.Runtime.Register ("save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSave_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Save (global::BelmeMex.API.VKParameters @params)
		{
			if (id_save_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_save_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// The nonvirtual branch is taken only when GetType() is a managed subclass of
			// VKApiVideo.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_save_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for search callbacks, shared by every instance.
		/// </summary>
		static Delegate cb_search_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static  Delegate GetSearch_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_search_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_search_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Search_Lcom_vk_sdk_api_VKParameters_);
			return cb_search_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reverse path for search: it wraps the receiver and parameters, runs the managed Search,
		/// and returns its VKRequest to Java.
		/// </summary>
		static IntPtr n_Search_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiVideo __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Search (p0));
		}
#pragma warning restore 0169

		static IntPtr id_search_Lcom_vk_sdk_api_VKParameters_;
		/// <summary>
		/// Calls the Java method search with one VKParameters argument and returns the VKRequest it
		/// produces.
		/// </summary>
		[global::Android.Runtime.Register ("search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSearch_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Search (global::BelmeMex.API.VKParameters @params)
		{
			if (id_search_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_search_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __rm;
			// Same split as the other methods: a virtual call for an exact VKApiVideo, and a
			// nonvirtual call to this class's search for a subclass.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_search_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// Hands back the wrapper that owns the returned local reference; a zero handle from
			// Java gives null.
			return __rm;
		}

	}
}
