/*
 * Exposes the Java class com.vk.sdk.api.methods.VKApiAudio to C#. Each public method forwards
 * through JNI to the Java method of the same name and wraps the Java VKRequest it returns as a
 * managed VKRequest; nothing here builds or sends a request itself. For every Java method three
 * pieces work together: a static jmethodID for outgoing calls, a managed virtual method that makes
 * the call, and a static n_ callback with a lazily built delegate that lets Java call into a
 * managed override. All instances share static state: the cached class reference, the method IDs
 * and the delegates, each filled on first use and reused afterwards. Every call compares the
 * runtime type with ThresholdType to choose between virtual and nonvirtual JNI dispatch.
 */
using System;
using System.Text;
using Android.Runtime;

namespace BelmeMex.API.Methods
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiAudio", DoNotGenerateAcw=true)]
	public class VKApiAudio : global::BelmeMex.API.Methods.VKApiBase {
		/// <summary>
		/// Holds the JNI class reference once class_ref has been read; it stays zero until then,
		/// and FindClass fills it through the ref argument. The new modifier keeps this lookup
		/// separate from any class_ref inherited from VKApiBase, so this type always resolves its
		/// own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated name on the first read and returns the
		/// cached value on later reads. Every cached method ID and the constructor ID below are
		/// looked up against this class, so it must name the Java class that matches exactly this
		/// managed type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiAudio", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when the instance is a managed subclass.
		/// Returning class_ref means such calls run the Java code of VKApiAudio itself rather than
		/// any override further down.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that every dispatch check compares GetType() against. An instance whose
		/// type is exactly VKApiAudio is called virtually; an instance of any derived type takes
		/// the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiAudio); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from a JNI call. The
		/// transfer argument says whether this wrapper takes over the JNI reference or leaves it
		/// with its current owner; no Java object is created here.
		/// </summary>
		protected VKApiAudio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the no-argument Java constructor. It is looked up only on the
		/// exact-type path, on the first construction that reaches it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/constructor[@name='VKApiAudio' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VKApiAudio () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so no Java object exists yet. A nonzero handle
			// here means a Java object is already bound to this wrapper, and creating another
			// would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so an exception from any JNI call below passes straight
			// to the caller.
			try {
				// For a managed subclass, the Java type to instantiate comes from the runtime type
				// rather than from class_ref, so the Java object matches the subclass. A class
				// derived from VKApiAudio enters this branch; plain VKApiAudio falls through to
				// the cached constructor path.
				if (GetType () != typeof (VKApiAudio)) {
					// SetHandle adopts the local reference returned by StartCreateInstance;
					// TransferLocalRef makes this wrapper responsible for that reference from here
					// on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are two separate steps, so the handle is
					// already attached to this wrapper when the Java constructor with signature
					// ()V runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// The subclass path is complete; returning here keeps the exact-type code
					// below from allocating a second Java object.
					return;
				}

				// Looks up the constructor ID on the first exact-type construction; later
				// constructions only compare it with zero.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Exact-type path: allocates an instance of class_ref itself and adopts its local
				// reference, in the same way as the subclass path.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the cached no-argument constructor on the object just allocated, which
				// completes construction.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java reaches the managed MethodsGroup getter. It stays null until
		/// the handler below first builds it and is then reused.
		/// </summary>
		static Delegate cb_getMethodsGroup;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on MethodsGroup, so it is found by that name rather than
		/// called directly in this file. Each call returns the same delegate, built on the first
		/// request.
		/// </summary>
		static Delegate GetGetMethodsGroupHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetMethodsGroup in a delegate that can be
			// registered as a native method. The Func<IntPtr, IntPtr, IntPtr> shape is the JNI
			// environment, the Java this, and the returned string reference.
			if (cb_getMethodsGroup == null)
				cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
			return cb_getMethodsGroup;
		}

		/// <summary>
		/// Entry point when Java calls getMethodsGroup on an object whose managed type overrides
		/// MethodsGroup. The Java this is looked up with DoNotTransfer because the calling JNI
		/// frame still owns that reference.
		/// </summary>
		static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString turns the managed string into a new Java string, and its handle is
			// what Java receives as the return value.
			return JNIEnv.NewString (__this.MethodsGroup);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMethodsGroup on class_ref; it is zero until MethodsGroup is first read.
		/// </summary>
		static IntPtr id_getMethodsGroup;
		/// <summary>
		/// Overrides the VKApiBase property by asking the Java object on every read. Only the
		/// method ID is cached, never the string.
		/// </summary>
		protected override unsafe string MethodsGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getMethodsGroup' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
			get {
				// Only the virtual branch uses this cached ID; the nonvirtual branch looks up its
				// own ID below.
				if (id_getMethodsGroup == IntPtr.Zero)
					id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");
				// Exact VKApiAudio uses an ordinary virtual call. A derived type uses a nonvirtual
				// call on ThresholdClass, so a subclass that reaches this getter through
				// base.MethodsGroup gets the Java implementation instead of being sent back to its
				// own override. That branch resolves its method ID on every call. In both branches
				// GetString with TransferLocalRef converts the Java string and takes over the
				// local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of add that must reach a managed override; it is built
		/// once by the handler below.
		/// </summary>
		static Delegate cb_add_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime through the handler name in the Register attribute on Add. The
		/// first call builds the delegate and later calls return the same instance.
		/// </summary>
		static Delegate GetAdd_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			// This Func has one more IntPtr than in the no-argument case: the JNI environment, the
			// Java this, the VKParameters reference, and the returned VKRequest reference.
			if (cb_add_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_add_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_vk_sdk_api_VKParameters_);
			return cb_add_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-side entry for add. The receiver and the parameters object are both wrapped with
		/// DoNotTransfer, because the JNI call frame owns those references.
		/// </summary>
		static IntPtr n_Add_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the managed VKParameters wrapper for the Java argument, and it is handed
			// unchanged to the virtual Add.
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual Add lets a managed override handle the Java call.
			// ToLocalJniHandle turns the returned wrapper into a local reference that Java
			// receives as the result.
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for add, which takes a VKParameters and returns a VKRequest. It is filled on
		/// the first call and shared by all instances.
		/// </summary>
		static IntPtr id_add_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAdd_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Add (global::BelmeMex.API.VKParameters @params)
		{
			// The descriptor string must match the Java signature exactly for GetMethodID to find
			// the method; the Register attribute above carries the same descriptor.
			if (id_add_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_add_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// A single JValue on the stack carries the one argument. stackalloc needs the unsafe
			// context declared on the method, and the buffer lasts only for this call.
			JValue* __args = stackalloc JValue [1];
			// The JValue holds the Java reference behind @params for the duration of the JNI call.
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Exact type calls virtually, a subclass nonvirtually through ThresholdClass. For
			// example, a class derived from VKApiAudio that overrides Add and calls base.Add
			// reaches the second branch and runs the Java add of VKApiAudio. In both branches
			// GetObject with TransferLocalRef wraps the returned reference as a VKRequest and
			// adopts it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_add_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped request exactly as Java produced it; this method does not
			// execute it.
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls of addAlbum that go to a managed override; it is null until
		/// first requested.
		/// </summary>
		static Delegate cb_addAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on AddAlbum. It builds the delegate once and
		/// returns that same instance afterwards.
		/// </summary>
		static Delegate GetAddAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_addAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_addAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_addAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-to-managed bridge for addAlbum: it wraps the receiver and the argument without
		/// taking ownership, runs the virtual AddAlbum, and returns a local reference to the
		/// resulting request.
		/// </summary>
		static IntPtr n_AddAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddAlbum (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java addAlbum. It is separate from the ID for add because JNI
		/// identifies a method by both name and signature.
		/// </summary>
		static IntPtr id_addAlbum_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='addAlbum' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("addAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAddAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest AddAlbum (global::BelmeMex.API.VKParameters @params)
		{
			if (id_addAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_addAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "addAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The single argument travels in a one-slot stack buffer, in the same way as in Add.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// A subclass instance takes the nonvirtual branch, whose method ID is looked up on
			// ThresholdClass at each call instead of being taken from the cached field.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_addAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for Java calls of delete that are routed to managed code.
		/// </summary>
		static Delegate cb_delete_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for delete, creating it on the first request only.
		/// </summary>
		static Delegate GetDelete_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_delete_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_delete_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_vk_sdk_api_VKParameters_);
			return cb_delete_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Finds the managed VKApiAudio for the Java this and forwards to Delete. The returned
		/// VKRequest goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Delete_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delete (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for delete, resolved against class_ref on first use and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_delete_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDelete_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Delete (global::BelmeMex.API.VKParameters @params)
		{
			// Only the first call pays for the JNI lookup; later calls just test the field against
			// zero.
			if (id_delete_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_delete_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Exact VKApiAudio instances use virtual dispatch and subclasses use nonvirtual
			// dispatch, so base.Delete from an override reaches the Java delete of this class.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_delete_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for deleteAlbum, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for deleteAlbum. Its Func takes the environment, the
		/// this reference and the parameters, and returns the request handle.
		/// </summary>
		static Delegate GetDeleteAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_deleteAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Native entry for deleteAlbum. DoNotTransfer on both lookups leaves the references with
		/// the JNI frame that owns them.
		/// </summary>
		static IntPtr n_DeleteAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteAlbum (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID of deleteAlbum; a zero value means it has not been looked up yet.
		/// </summary>
		static IntPtr id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='deleteAlbum' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("deleteAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDeleteAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest DeleteAlbum (global::BelmeMex.API.VKParameters @params)
		{
			if (id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "deleteAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// A one-element argument buffer holds the parameters reference for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// TransferLocalRef hands the returned local reference to the new VKRequest wrapper, so
			// the caller does not have to delete it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_deleteAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls of edit that reach a managed override.
		/// </summary>
		static Delegate cb_edit_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for edit, named in the Register attribute; it builds the delegate at most once.
		/// </summary>
		static Delegate GetEdit_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_edit_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_edit_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Edit_Lcom_vk_sdk_api_VKParameters_);
			return cb_edit_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridges Java edit to the managed Edit and converts the result with ToLocalJniHandle for
		/// Java.
		/// </summary>
		static IntPtr n_Edit_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Edit (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for edit; it is shared across instances and computed on the first call.
		/// </summary>
		static IntPtr id_edit_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='edit' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetEdit_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Edit (global::BelmeMex.API.VKParameters @params)
		{
			if (id_edit_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_edit_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			// Puts the parameters reference into the only slot of the argument buffer.
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// A plain VKApiAudio calls edit virtually; a subclass calls it nonvirtually on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_edit_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for editAlbum callbacks from Java.
		/// </summary>
		static Delegate cb_editAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the editAlbum delegate, creating it only when the field is still null.
		/// </summary>
		static Delegate GetEditAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_editAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_editAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EditAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_editAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Entry from Java for editAlbum: it wraps the receiver and the argument with
		/// DoNotTransfer, then calls the virtual EditAlbum.
		/// </summary>
		static IntPtr n_EditAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditAlbum (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for editAlbum, filled on first use.
		/// </summary>
		static IntPtr id_editAlbum_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='editAlbum' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("editAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetEditAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest EditAlbum (global::BelmeMex.API.VKParameters @params)
		{
			// Looks up the ID once against class_ref; the descriptor matches the one in the
			// Register attribute.
			if (id_editAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_editAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "editAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Chooses virtual or nonvirtual dispatch by the exact runtime type, the same rule used
			// in every method of this class.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_editAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "editAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the no-argument get overload; its Func takes only the environment and the
		/// this reference.
		/// </summary>
		static Delegate cb_get;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on the parameterless Get; it creates the
		/// delegate on the first request.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Entry for the Java get() with no arguments. It forwards to the parameterless Get, which
		/// is a different overload from Get(VKParameters) below.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for get with descriptor ()Lcom/vk/sdk/api/VKRequest;. It is kept apart from the ID
		/// for get(VKParameters) because the two overloads share a Java name but differ in
		/// signature.
		/// </summary>
		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/vk/sdk/api/VKRequest;", "GetGetHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/vk/sdk/api/VKRequest;");
			// No argument buffer is needed, so CallObjectMethod runs without a JValue array, and
			// the result is returned directly rather than through a __ret local.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Separate delegate slot for the one-argument get. Overloads are told apart by signature,
		/// so each keeps its own field.
		/// </summary>
		static Delegate cb_get_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for get(VKParameters), building it on the first request.
		/// </summary>
		static Delegate GetGet_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_get_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_get_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_vk_sdk_api_VKParameters_);
			return cb_get_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java entry for get(VKParameters); it calls the one-argument managed Get, so an override
		/// of that overload handles it.
		/// </summary>
		static IntPtr n_Get_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get(VKParameters), looked up with the one-argument descriptor.
		/// </summary>
		static IntPtr id_get_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGet_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Get (global::BelmeMex.API.VKParameters @params)
		{
			if (id_get_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_get_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// A one-slot stack buffer carries the parameters; overload resolution happened earlier
			// in C#, and here the descriptor selects the Java overload.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// In both branches TransferLocalRef gives ownership of the returned reference to the
			// VKRequest wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the parameterless getAlbums overload.
		/// </summary>
		static Delegate cb_getAlbums;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the parameterless getAlbums; it creates the delegate on the first request
		/// only.
		/// </summary>
		static Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		/// <summary>
		/// Java entry for getAlbums() with no arguments, forwarding to the parameterless GetAlbums.
		/// </summary>
		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAlbums ());
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getAlbums(); it is independent of the ID for getAlbums(VKParameters).
		/// </summary>
		static IntPtr id_getAlbums;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getAlbums' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAlbums", "()Lcom/vk/sdk/api/VKRequest;", "GetGetAlbumsHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetAlbums ()
		{
			if (id_getAlbums == IntPtr.Zero)
				id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Lcom/vk/sdk/api/VKRequest;");
			// Without arguments, the virtual branch uses the cached ID and the nonvirtual branch
			// looks the method up on ThresholdClass.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate slot for getAlbums(VKParameters).
		/// </summary>
		static Delegate cb_getAlbums_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the one-argument getAlbums delegate once and then reuses it.
		/// </summary>
		static Delegate GetGetAlbums_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getAlbums_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getAlbums_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlbums_Lcom_vk_sdk_api_VKParameters_);
			return cb_getAlbums_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridges Java getAlbums(VKParameters) to the managed overload taking VKParameters.
		/// </summary>
		static IntPtr n_GetAlbums_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAlbums (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the one-argument getAlbums.
		/// </summary>
		static IntPtr id_getAlbums_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getAlbums' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetAlbums_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetAlbums (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getAlbums_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getAlbums_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The single parameters argument goes into a stack-allocated JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// An exact-type instance calls virtually; derived types call the Java method of
			// VKApiAudio nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getAlbums_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the parameterless getBroadcastList.
		/// </summary>
		static Delegate cb_getBroadcastList;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getBroadcastList(); it is referenced by name from the Register attribute.
		/// </summary>
		static Delegate GetGetBroadcastListHandler ()
		{
			if (cb_getBroadcastList == null)
				cb_getBroadcastList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBroadcastList);
			return cb_getBroadcastList;
		}

		/// <summary>
		/// Java entry for getBroadcastList() with no arguments.
		/// </summary>
		static IntPtr n_GetBroadcastList (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBroadcastList ());
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getBroadcastList(), filled on the first call.
		/// </summary>
		static IntPtr id_getBroadcastList;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getBroadcastList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBroadcastList", "()Lcom/vk/sdk/api/VKRequest;", "GetGetBroadcastListHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetBroadcastList ()
		{
			if (id_getBroadcastList == IntPtr.Zero)
				id_getBroadcastList = JNIEnv.GetMethodID (class_ref, "getBroadcastList", "()Lcom/vk/sdk/api/VKRequest;");
			// Same dispatch rule as elsewhere; with no arguments both JNI calls take just the
			// handle and the method ID.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getBroadcastList), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBroadcastList", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate slot for getBroadcastList(VKParameters).
		/// </summary>
		static Delegate cb_getBroadcastList_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for getBroadcastList(VKParameters) when it is first requested.
		/// </summary>
		static Delegate GetGetBroadcastList_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getBroadcastList_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getBroadcastList_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBroadcastList_Lcom_vk_sdk_api_VKParameters_);
			return cb_getBroadcastList_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Wraps the Java receiver and parameters, then calls the one-argument GetBroadcastList.
		/// </summary>
		static IntPtr n_GetBroadcastList_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBroadcastList (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getBroadcastList(VKParameters).
		/// </summary>
		static IntPtr id_getBroadcastList_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getBroadcastList' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getBroadcastList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetBroadcastList_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetBroadcastList (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getBroadcastList_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getBroadcastList_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getBroadcastList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The argument buffer holds one JValue for the parameters object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// A subclass goes through ThresholdClass with a fresh method lookup on each call; an
			// exact-type instance uses the cached ID.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getBroadcastList_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBroadcastList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for getById callbacks; this Java method has only the one-argument form.
		/// </summary>
		static Delegate cb_getById_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getById; it builds the delegate once.
		/// </summary>
		static Delegate GetGetById_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getById_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getById_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetById_Lcom_vk_sdk_api_VKParameters_);
			return cb_getById_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java entry for getById: it wraps both references without taking ownership and forwards
		/// to GetById.
		/// </summary>
		static IntPtr n_GetById_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetById (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getById, looked up once against class_ref.
		/// </summary>
		static IntPtr id_getById_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getById' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetById_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetById (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getById_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getById_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// A single stack slot carries the parameters reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The exact runtime type decides between virtual and nonvirtual calls.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getById_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getById", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for getCount, which has only the one-argument form.
		/// </summary>
		static Delegate cb_getCount_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getCount; it creates the delegate on the first request.
		/// </summary>
		static Delegate GetGetCount_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getCount_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getCount_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCount_Lcom_vk_sdk_api_VKParameters_);
			return cb_getCount_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Routes Java getCount to the managed GetCount and returns the request as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetCount_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCount (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getCount; the descriptor returns a VKRequest, not a number.
		/// </summary>
		static IntPtr id_getCount_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getCount' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getCount", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetCount_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetCount (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getCount_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getCount_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getCount", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// One JValue carries the parameters argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// An exact VKApiAudio dispatches virtually; a subclass dispatches nonvirtually through
			// ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getCount_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for getLyrics.
		/// </summary>
		static Delegate cb_getLyrics_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getLyrics; it builds the delegate lazily.
		/// </summary>
		static Delegate GetGetLyrics_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getLyrics_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getLyrics_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLyrics_Lcom_vk_sdk_api_VKParameters_);
			return cb_getLyrics_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java entry for getLyrics, forwarding to the virtual GetLyrics.
		/// </summary>
		static IntPtr n_GetLyrics_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLyrics (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getLyrics, filled on the first call.
		/// </summary>
		static IntPtr id_getLyrics_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getLyrics' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getLyrics", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetLyrics_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetLyrics (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getLyrics_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getLyrics_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getLyrics", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// A single-slot stack buffer holds the parameters reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// GetObject with TransferLocalRef adopts whichever reference the chosen branch
			// returns.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getLyrics_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLyrics", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the parameterless getPopular.
		/// </summary>
		static Delegate cb_getPopular;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getPopular(); it creates the delegate on demand.
		/// </summary>
		static Delegate GetGetPopularHandler ()
		{
			if (cb_getPopular == null)
				cb_getPopular = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPopular);
			return cb_getPopular;
		}

		/// <summary>
		/// Java entry for getPopular() with no arguments.
		/// </summary>
		static IntPtr n_GetPopular (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPopular ());
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getPopular(), distinct from the one-argument ID below.
		/// </summary>
		static IntPtr id_getPopular;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getPopular' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPopular", "()Lcom/vk/sdk/api/VKRequest;", "GetGetPopularHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetPopular ()
		{
			if (id_getPopular == IntPtr.Zero)
				id_getPopular = JNIEnv.GetMethodID (class_ref, "getPopular", "()Lcom/vk/sdk/api/VKRequest;");
			// No argument array; the virtual or nonvirtual call is chosen by the exact type.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getPopular), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPopular", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate slot for getPopular(VKParameters).
		/// </summary>
		static Delegate cb_getPopular_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the one-argument getPopular delegate once.
		/// </summary>
		static Delegate GetGetPopular_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getPopular_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getPopular_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPopular_Lcom_vk_sdk_api_VKParameters_);
			return cb_getPopular_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridges Java getPopular(VKParameters) to the matching managed overload.
		/// </summary>
		static IntPtr n_GetPopular_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPopular (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPopular(VKParameters).
		/// </summary>
		static IntPtr id_getPopular_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getPopular' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getPopular", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetPopular_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetPopular (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getPopular_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getPopular_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getPopular", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The parameters object is passed through a one-element JValue buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// A subclass reaches the Java getPopular of VKApiAudio nonvirtually, so base calls do
			// not loop back into its override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getPopular_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPopular", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the parameterless getRecommendations.
		/// </summary>
		static Delegate cb_getRecommendations;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getRecommendations(); it is referenced by the Register attribute.
		/// </summary>
		static Delegate GetGetRecommendationsHandler ()
		{
			if (cb_getRecommendations == null)
				cb_getRecommendations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendations);
			return cb_getRecommendations;
		}

		/// <summary>
		/// Java entry for getRecommendations() with no arguments.
		/// </summary>
		static IntPtr n_GetRecommendations (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRecommendations ());
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getRecommendations(), looked up on first use.
		/// </summary>
		static IntPtr id_getRecommendations;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getRecommendations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRecommendations", "()Lcom/vk/sdk/api/VKRequest;", "GetGetRecommendationsHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetRecommendations ()
		{
			if (id_getRecommendations == IntPtr.Zero)
				id_getRecommendations = JNIEnv.GetMethodID (class_ref, "getRecommendations", "()Lcom/vk/sdk/api/VKRequest;");
			// Without parameters, the JNI call needs only the handle and the method ID.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getRecommendations), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendations", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate slot for getRecommendations(VKParameters).
		/// </summary>
		static Delegate cb_getRecommendations_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Creates that delegate the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetRecommendations_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getRecommendations_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getRecommendations_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecommendations_Lcom_vk_sdk_api_VKParameters_);
			return cb_getRecommendations_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Wraps the Java receiver and parameters and calls the one-argument GetRecommendations.
		/// </summary>
		static IntPtr n_GetRecommendations_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRecommendations (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRecommendations(VKParameters).
		/// </summary>
		static IntPtr id_getRecommendations_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getRecommendations' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getRecommendations", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetRecommendations_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetRecommendations (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getRecommendations_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getRecommendations_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getRecommendations", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// One stack slot holds the parameters argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The exact-type check selects virtual dispatch; otherwise the call goes nonvirtually
			// through ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getRecommendations_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendations", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the parameterless getUploadServer.
		/// </summary>
		static Delegate cb_getUploadServer;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getUploadServer(); it builds the delegate once.
		/// </summary>
		static Delegate GetGetUploadServerHandler ()
		{
			if (cb_getUploadServer == null)
				cb_getUploadServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUploadServer);
			return cb_getUploadServer;
		}

		/// <summary>
		/// Java entry for getUploadServer() with no arguments.
		/// </summary>
		static IntPtr n_GetUploadServer (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUploadServer ());
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getUploadServer(), filled on the first call.
		/// </summary>
		static IntPtr id_getUploadServer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getUploadServer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getUploadServer", "()Lcom/vk/sdk/api/VKRequest;", "GetGetUploadServerHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetUploadServer ()
		{
			if (id_getUploadServer == IntPtr.Zero)
				id_getUploadServer = JNIEnv.GetMethodID (class_ref, "getUploadServer", "()Lcom/vk/sdk/api/VKRequest;");
			// Returns the wrapped request directly; no argument buffer is involved.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getUploadServer), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadServer", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate slot for getUploadServer(VKParameters).
		/// </summary>
		static Delegate cb_getUploadServer_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the one-argument getUploadServer delegate on demand.
		/// </summary>
		static Delegate GetGetUploadServer_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getUploadServer_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getUploadServer_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUploadServer_Lcom_vk_sdk_api_VKParameters_);
			return cb_getUploadServer_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Forwards Java getUploadServer(VKParameters) to the managed overload that takes
		/// parameters.
		/// </summary>
		static IntPtr n_GetUploadServer_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUploadServer (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getUploadServer(VKParameters).
		/// </summary>
		static IntPtr id_getUploadServer_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='getUploadServer' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("getUploadServer", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetUploadServer_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetUploadServer (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getUploadServer_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getUploadServer_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getUploadServer", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The parameters reference travels in a single JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The dispatch rule matches the other methods: virtual for an exact type, nonvirtual
			// for subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getUploadServer_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadServer", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for moveToAlbum, which has only the one-argument form.
		/// </summary>
		static Delegate cb_moveToAlbum_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for moveToAlbum; it creates the delegate the first time only.
		/// </summary>
		static Delegate GetMoveToAlbum_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_moveToAlbum_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_moveToAlbum_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MoveToAlbum_Lcom_vk_sdk_api_VKParameters_);
			return cb_moveToAlbum_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java entry for moveToAlbum, forwarding to the virtual MoveToAlbum.
		/// </summary>
		static IntPtr n_MoveToAlbum_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MoveToAlbum (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for moveToAlbum, looked up once.
		/// </summary>
		static IntPtr id_moveToAlbum_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='moveToAlbum' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("moveToAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetMoveToAlbum_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest MoveToAlbum (global::BelmeMex.API.VKParameters @params)
		{
			if (id_moveToAlbum_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_moveToAlbum_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "moveToAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// One JValue on the stack carries the parameters.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// A subclass instance looks up moveToAlbum on ThresholdClass for each call and invokes
			// it nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_moveToAlbum_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveToAlbum", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for reorder.
		/// </summary>
		static Delegate cb_reorder_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for reorder; it builds the delegate lazily.
		/// </summary>
		static Delegate GetReorder_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_reorder_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_reorder_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reorder_Lcom_vk_sdk_api_VKParameters_);
			return cb_reorder_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridges Java reorder to the managed Reorder and converts the result for Java.
		/// </summary>
		static IntPtr n_Reorder_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Reorder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for reorder.
		/// </summary>
		static IntPtr id_reorder_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='reorder' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("reorder", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetReorder_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Reorder (global::BelmeMex.API.VKParameters @params)
		{
			if (id_reorder_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_reorder_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "reorder", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The argument buffer has exactly one slot, matching the one parameter in the
			// descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The exact-type check selects the branch, and both branches adopt the returned local
			// reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_reorder_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reorder", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for restore callbacks from Java.
		/// </summary>
		static Delegate cb_restore_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for restore; it creates the delegate on first use.
		/// </summary>
		static Delegate GetRestore_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_restore_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_restore_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Restore_Lcom_vk_sdk_api_VKParameters_);
			return cb_restore_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java entry for restore: it wraps the references with DoNotTransfer and calls the virtual
		/// Restore.
		/// </summary>
		static IntPtr n_Restore_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Restore (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for restore, filled on the first call.
		/// </summary>
		static IntPtr id_restore_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='restore' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("restore", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetRestore_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Restore (global::BelmeMex.API.VKParameters @params)
		{
			if (id_restore_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_restore_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "restore", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The parameters object goes into the single JValue slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// An exact VKApiAudio calls restore virtually; derived types call it nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_restore_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restore", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for save.
		/// </summary>
		static Delegate cb_save_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for save; it builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetSave_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_save_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_save_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Save_Lcom_vk_sdk_api_VKParameters_);
			return cb_save_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Forwards Java save to the managed Save and returns a local reference to the request.
		/// </summary>
		static IntPtr n_Save_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Save (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for save.
		/// </summary>
		static IntPtr id_save_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSave_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Save (global::BelmeMex.API.VKParameters @params)
		{
			if (id_save_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_save_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// A one-element stack buffer carries the parameters.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The runtime type decides the dispatch; only the virtual branch uses the cached ID.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_save_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for search callbacks.
		/// </summary>
		static Delegate cb_search_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for search; it creates the delegate on the first request.
		/// </summary>
		static Delegate GetSearch_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_search_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_search_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Search_Lcom_vk_sdk_api_VKParameters_);
			return cb_search_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java entry for search, forwarding to the virtual Search.
		/// </summary>
		static IntPtr n_Search_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Search (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for search, looked up once against class_ref.
		/// </summary>
		static IntPtr id_search_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='search' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSearch_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Search (global::BelmeMex.API.VKParameters @params)
		{
			if (id_search_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_search_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// A single JValue holds the parameters reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// A subclass takes the nonvirtual branch so that its base.Search reaches the Java
			// search of this class.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_search_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for setBroadcast.
		/// </summary>
		static Delegate cb_setBroadcast_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setBroadcast; it builds the delegate lazily.
		/// </summary>
		static Delegate GetSetBroadcast_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_setBroadcast_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_setBroadcast_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBroadcast_Lcom_vk_sdk_api_VKParameters_);
			return cb_setBroadcast_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridges Java setBroadcast to the managed SetBroadcast, with neither reference taken
		/// over.
		/// </summary>
		static IntPtr n_SetBroadcast_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiAudio __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBroadcast (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setBroadcast.
		/// </summary>
		static IntPtr id_setBroadcast_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiAudio']/method[@name='setBroadcast' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[global::Android.Runtime.Register ("setBroadcast", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSetBroadcast_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest SetBroadcast (global::BelmeMex.API.VKParameters @params)
		{
			if (id_setBroadcast_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_setBroadcast_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "setBroadcast", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The parameters argument goes into a one-slot stack buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Same virtual-or-nonvirtual choice as the other methods; the returned reference is
			// adopted by the VKRequest wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_setBroadcast_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBroadcast", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped request unchanged; it is only obtained from Java here, never
			// sent.
			return __ret;
		}

	}
}
