/*
 * Exposes the Java class com/vk/sdk/api/methods/VKApiFriends to C# as a managed peer. Each public
 * method other than the constructor passes its VKParameters argument over JNI to the Java method
 * of the same name in lower camel case, such as Add to "add", and wraps the Java object it returns
 * as a VKRequest. Class and method handles are looked up on first use and kept in static fields
 * that all instances share. Each Java-callable member has an n_ static callback and a handler
 * getter that builds and caches a delegate for it, so Java calls on an instance of a managed
 * subclass reach the C# override. Calls use virtual dispatch for exact VKApiFriends instances and
 * nonvirtual dispatch for subclasses, decided through ThresholdType and ThresholdClass.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API.Methods
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']"
	[global::Android.Runtime.Register("com/vk/sdk/api/methods/VKApiFriends", DoNotGenerateAcw = true)]
	public class VKApiFriends : global::BelmeMex.API.Methods.VKApiBase
	{
		/// <summary>
		/// Holds the JNI class reference once it has been resolved. class_ref passes it by ref, so
		/// FindClass fills it on first access and reuses it afterwards. The new modifier hides the
		/// same-named field of VKApiBase, so this class resolves its own Java class rather than the
		/// base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The constructor and every method-ID lookup below go through this property, so the Java
		/// class is resolved before any ID is fetched from it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiFriends", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that nonvirtual calls target when the instance is a managed
		/// subclass. Returning class_ref means subclasses still run VKApiFriends' own Java
		/// implementation of each method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(). Equality means the object is exactly
		/// VKApiFriends, so a plain virtual JNI call is enough. Any subclass fails the test and
		/// takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiFriends); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists, for
		/// instance when GetObject&lt;VKApiFriends&gt; meets a reference that has no peer yet.
		/// transfer says whether the wrapper takes over the passed reference or leaves it with the
		/// caller.
		/// </summary>
		protected VKApiFriends (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/constructor[@name='VKApiFriends' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKApiFriends () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base construction with IntPtr.Zero leaves Handle empty. Handle is already set only
			// when the Java object exists first and this constructor runs to build its managed
			// peer. In that case creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the instance is created from
				// GetType() with the "()V" signature. Creating a plain VKApiFriends here would
				// leave Java unable to reach the subclass's overrides.
				if (GetType () != typeof (VKApiFriends)) {
					// TransferLocalRef hands the new local reference to this object, which keeps
					// it as its Handle from then on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the instance just allocated. It
					// must come after SetHandle because it works on Handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here stops the plain-class path below from creating a second Java
					// object.
					return;
				}

				// The constructor ID is fetched once and kept in id_ctor; later constructions of
				// exact VKApiFriends objects reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass path, but against class_ref with the
				// cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor; it stays zero until the first exact
		/// VKApiFriends is built.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Delegate for n_GetMethodsGroup, built once by GetGetMethodsGroupHandler. Keeping it in a
		/// static field keeps it reachable while Java may still hold the native entry point made
		/// from it.
		/// </summary>
		static Delegate cb_getMethodsGroup;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named in the Register attribute on MethodsGroup and is found by that name
		/// when Java's getMethodsGroup is bound for a managed subclass. No C# code in this class
		/// calls it directly.
		/// </summary>
		static Delegate GetGetMethodsGroupHandler ()
		{
			// Creates the wrapper on the first request, so later requests return the same delegate
			// instance.
			if (cb_getMethodsGroup == null)
				cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
			return cb_getMethodsGroup;
		}

		/// <summary>
		/// Java reaches this when getMethodsGroup is called on an instance whose managed type
		/// overrides MethodsGroup. It finds the managed peer, reads the property and returns the
		/// string as a new Java local reference.
		/// </summary>
		static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame; the
			// wrapper may use it but must not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a Java String, and the JNI caller receives
			// that reference as the return value.
			return JNIEnv.NewString (__this.MethodsGroup);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual getMethodsGroup call. The nonvirtual branch does its own
		/// lookup against ThresholdClass on each read and does not use this field.
		/// </summary>
		static IntPtr id_getMethodsGroup;
		/// <summary>
		/// Overrides the base property. Every read is a JNI round trip, and nothing is cached on
		/// the managed side, so the value is whatever the Java getMethodsGroup returns at that
		/// moment.
		/// </summary>
		protected override string MethodsGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getMethodsGroup' and count(parameter)=0]"
			[Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
			get {
				// The lookup runs against class_ref, so the Java class must be resolvable when the
				// property is first read.
				if (id_getMethodsGroup == IntPtr.Zero)
					id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");

				// For a VKApiFriends instance, GetType() equals ThresholdType and CallObjectMethod
				// dispatches normally. For a subclass Derived, a virtual call could land in
				// Derived's Java class, call back through n_GetMethodsGroup into
				// Derived.MethodsGroup, and loop when that reaches base. The nonvirtual call on
				// ThresholdClass runs the VKApiFriends implementation directly instead. GetString
				// with TransferLocalRef converts the returned Java String and takes over its local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_Add_Lcom_vk_sdk_api_VKParameters_; it is kept reachable for the
		/// same reason as cb_getMethodsGroup.
		/// </summary>
		static Delegate cb_add_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Add. It is resolved by that string when
		/// Java's add(VKParameters) is wired to a managed override, so renaming it breaks the link.
		/// </summary>
		static Delegate GetAdd_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			// The Func type lists the JNIEnv pointer, the receiver reference and the argument
			// reference, then the returned reference.
			if (cb_add_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_add_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_vk_sdk_api_VKParameters_);
			return cb_add_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Path from Java into managed code for add. Both incoming references are borrowed from the
		/// JNI frame, the managed Add runs (possibly an override), and its VKRequest goes back to
		/// Java.
		/// </summary>
		static IntPtr n_Add_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			// Finds or builds the managed peer for the Java receiver; DoNotTransfer leaves the
			// caller's reference untouched.
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter object is wrapped the same way; this overload of GetObject takes no
			// JNIEnv pointer.
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a separate local reference for Java to own as the return
			// value, independent of the managed wrapper's handle.
			return JNIEnv.ToLocalJniHandle (__this.Add (__params));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java add(VKParameters), resolved on the first call and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_add_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='add' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAdd_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Add (global::BelmeMex.API.VKParameters @params)
		{
			// The descriptor string must match the Java method exactly. A mismatch makes
			// GetMethodID fail on the first call rather than at build time.
			if (id_add_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_add_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// One JValue slot on the stack, matching the single parameter. The memory lasts until
			// Add returns, which is after the JNI call that reads it.
			JValue* __args = stackalloc JValue [1];
			// The argument goes to Java as the JNI handle of @params, so Java sees the same Java
			// object and not a copy.
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Exact instances dispatch virtually with the cached ID. A subclass looks the method
			// up on ThresholdClass on every call and invokes it nonvirtually, so an override that
			// calls base.Add ends in Java's VKApiFriends.add instead of re-entering itself.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_add_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// The result wraps the local reference that GetObject took over through
			// TransferLocalRef. A Java null gives a null VKRequest.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the addList callback; it is null until its handler getter first runs.
		/// </summary>
		static Delegate cb_addList_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		static Delegate GetAddList_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_addList_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_addList_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddList_Lcom_vk_sdk_api_VKParameters_);
			return cb_addList_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Mirrors the add callback for addList. It borrows both references and hands AddList's
		/// result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddList_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddList (__params));
		}
#pragma warning restore 0169

		static IntPtr id_addList_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='addList' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("addList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAddList_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest AddList (global::BelmeMex.API.VKParameters @params)
		{
			// The lookup uses class_ref even when called on a subclass, because this ID is used
			// only by the virtual branch below.
			if (id_addList_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_addList_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "addList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// In the subclass branch GetMethodID runs on every call, since its result is not
			// stored.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_addList_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate wrapping n_AreFriends_Lcom_vk_sdk_api_VKParameters_ for Java calls to
		/// areFriends.
		/// </summary>
		static Delegate cb_areFriends_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		static Delegate GetAreFriends_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_areFriends_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_areFriends_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AreFriends_Lcom_vk_sdk_api_VKParameters_);
			return cb_areFriends_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs when Java calls areFriends on an instance of a managed subclass; whatever the
		/// managed AreFriends returns, including an override's result, goes back to Java.
		/// </summary>
		static IntPtr n_AreFriends_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AreFriends (__params));
		}
#pragma warning restore 0169

		static IntPtr id_areFriends_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='areFriends' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("areFriends", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetAreFriends_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest AreFriends (global::BelmeMex.API.VKParameters @params)
		{
			if (id_areFriends_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_areFriends_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "areFriends", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The single argument slot is filled before the branch, so both dispatch paths pass
			// the same argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Same threshold test as Add: equal types use the cached ID, and anything else uses a
			// fresh nonvirtual lookup on ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_areFriends_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "areFriends", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_delete_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// The method name here must match the third Register argument on Delete character for
		/// character, since the two are linked only by string.
		/// </summary>
		static Delegate GetDelete_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_delete_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_delete_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_vk_sdk_api_VKParameters_);
			return cb_delete_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Borrows the receiver and parameter references and returns Delete's VKRequest to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_Delete_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delete (__params));
		}
#pragma warning restore 0169

		static IntPtr id_delete_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDelete_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Delete (global::BelmeMex.API.VKParameters @params)
		{
			// The Java method is named "delete"; only the C# side is capitalised, and the
			// descriptor is the same one-object-in, one-object-out shape as the others.
			if (id_delete_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_delete_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// For an exact VKApiFriends the cached ID from above is used; for subclasses the ID is
			// looked up again on each call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_delete_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the deleteAllRequests delegate once; subsequent requests get the cached instance
		/// from the static field.
		/// </summary>
		static Delegate GetDeleteAllRequests_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteAllRequests_Lcom_vk_sdk_api_VKParameters_);
			return cb_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Callback for Java's deleteAllRequests. The receiver and argument are wrapped without
		/// taking ownership, and the managed result is handed back as a fresh reference.
		/// </summary>
		static IntPtr n_DeleteAllRequests_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteAllRequests (__params));
		}
#pragma warning restore 0169

		static IntPtr id_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='deleteAllRequests' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("deleteAllRequests", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDeleteAllRequests_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest DeleteAllRequests (global::BelmeMex.API.VKParameters @params)
		{
			// Cached per process after the first lookup; IntPtr.Zero is the marker that it has not
			// been fetched yet.
			if (id_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "deleteAllRequests", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Subclasses take the nonvirtual branch so the Java implementation runs directly
			// rather than looping back through the managed override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_deleteAllRequests_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAllRequests", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_deleteList_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Handler for deleteList, reached only through the name in DeleteList's Register
		/// attribute.
		/// </summary>
		static Delegate GetDeleteList_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_deleteList_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_deleteList_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteList_Lcom_vk_sdk_api_VKParameters_);
			return cb_deleteList_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Same three steps as the other callbacks: wrap the receiver, wrap the parameter, and
		/// return the managed call's result as a local reference.
		/// </summary>
		static IntPtr n_DeleteList_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteList (__params));
		}
#pragma warning restore 0169

		static IntPtr id_deleteList_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='deleteList' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("deleteList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetDeleteList_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest DeleteList (global::BelmeMex.API.VKParameters @params)
		{
			// Lazy lookup of the deleteList ID; the first call on any instance pays for it, and
			// later calls on every instance reuse it.
			if (id_deleteList_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_deleteList_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "deleteList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// GetObject with TransferLocalRef takes over the reference returned by either call, so
			// no separate release step is needed here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_deleteList_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_edit_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for n_Edit_Lcom_vk_sdk_api_VKParameters_ the first time
		/// it is requested.
		/// </summary>
		static Delegate GetEdit_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_edit_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_edit_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Edit_Lcom_vk_sdk_api_VKParameters_);
			return cb_edit_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java's entry into the managed Edit for subclass instances; borrowed references only,
		/// with the result returned as a new local reference.
		/// </summary>
		static IntPtr n_Edit_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Edit (__params));
		}
#pragma warning restore 0169

		static IntPtr id_edit_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='edit' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetEdit_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Edit (global::BelmeMex.API.VKParameters @params)
		{
			// ID for Java edit(VKParameters), fetched against class_ref on first use.
			if (id_edit_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_edit_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			// The stack buffer is used only for the duration of the JNI call that reads it;
			// nothing keeps a pointer to it afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The exact-type check is repeated on every call rather than cached, because the same
			// method runs for both exact and subclass instances.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_edit_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "edit", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_editList_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Supplies the editList delegate, building it only when the static field is still null.
		/// </summary>
		static Delegate GetEditList_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_editList_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_editList_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EditList_Lcom_vk_sdk_api_VKParameters_);
			return cb_editList_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Callback for editList: borrows the JNI frame's references and returns EditList's
		/// VKRequest as a reference Java owns.
		/// </summary>
		static IntPtr n_EditList_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditList (__params));
		}
#pragma warning restore 0169

		static IntPtr id_editList_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='editList' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("editList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetEditList_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest EditList (global::BelmeMex.API.VKParameters @params)
		{
			// The editList ID is stored once here and then shared by all threads and instances of
			// this class.
			if (id_editList_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_editList_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "editList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Worked case: a subclass instance makes GetType() differ from typeof(VKApiFriends),
			// so the else branch calls editList nonvirtually on ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_editList_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "editList", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_get_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Handler for the Java method "get", whose C# counterpart is Get.
		/// </summary>
		static Delegate GetGet_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_get_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_get_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_vk_sdk_api_VKParameters_);
			return cb_get_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Runs for Java calls to get on a managed subclass instance, passing the wrapped
		/// parameters to Get and its result back to Java.
		/// </summary>
		static IntPtr n_Get_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (__params));
		}
#pragma warning restore 0169

		static IntPtr id_get_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='get' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGet_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Get (global::BelmeMex.API.VKParameters @params)
		{
			// Resolves "get" with the shared descriptor. The ID is valid only together with the
			// class it came from, which is why class_ref is used.
			if (id_get_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_get_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Exact instances call get virtually; subclasses call VKApiFriends' Java get
			// nonvirtually, so a base.Get inside an override does not recurse.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getAppUsers_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Caches the getAppUsers delegate the first time it is asked for.
		/// </summary>
		static Delegate GetGetAppUsers_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getAppUsers_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getAppUsers_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAppUsers_Lcom_vk_sdk_api_VKParameters_);
			return cb_getAppUsers_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-to-managed bridge for getAppUsers, with the same borrowing of incoming references
		/// as the other callbacks.
		/// </summary>
		static IntPtr n_GetAppUsers_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAppUsers (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getAppUsers_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getAppUsers' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getAppUsers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetAppUsers_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetAppUsers (global::BelmeMex.API.VKParameters @params)
		{
			// Method ID for getAppUsers; it remains zero until the first call from managed code.
			if (id_getAppUsers_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getAppUsers_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getAppUsers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The two branches differ only in dispatch. Both hand the returned reference to
			// GetObject with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getAppUsers_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppUsers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getByPhones_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getByPhones; it is wired only by the string in the Register attribute
		/// on GetByPhones.
		/// </summary>
		static Delegate GetGetByPhones_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getByPhones_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getByPhones_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetByPhones_Lcom_vk_sdk_api_VKParameters_);
			return cb_getByPhones_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Forwards a Java getByPhones call to the managed GetByPhones and returns its result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetByPhones_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetByPhones (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getByPhones_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getByPhones' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getByPhones", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetByPhones_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetByPhones (global::BelmeMex.API.VKParameters @params)
		{
			// Looked up once against class_ref with the one-VKParameters descriptor.
			if (id_getByPhones_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getByPhones_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getByPhones", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Subclass calls repeat the GetMethodID lookup on ThresholdClass each time; exact
			// instances use the cached ID from above.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getByPhones_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByPhones", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getLists_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the getLists delegate only once, so every registration sees the same object.
		/// </summary>
		static Delegate GetGetLists_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getLists_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getLists_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLists_Lcom_vk_sdk_api_VKParameters_);
			return cb_getLists_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Callback for getLists: wraps the receiver and argument without taking ownership, then
		/// returns GetLists' result to Java.
		/// </summary>
		static IntPtr n_GetLists_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLists (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getLists_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getLists' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getLists", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetLists_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetLists (global::BelmeMex.API.VKParameters @params)
		{
			// The getLists ID is cached in a static field shared across all instances.
			if (id_getLists_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getLists_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getLists", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Same threshold rule: virtual call for VKApiFriends itself, nonvirtual call through
			// ThresholdClass for any subclass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getLists_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLists", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getMutual_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Provides the cached delegate for getMutual, creating it on the first request.
		/// </summary>
		static Delegate GetGetMutual_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getMutual_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getMutual_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMutual_Lcom_vk_sdk_api_VKParameters_);
			return cb_getMutual_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Reached when Java calls getMutual on a subclass instance; the managed GetMutual's
		/// VKRequest goes back as a local reference.
		/// </summary>
		static IntPtr n_GetMutual_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMutual (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getMutual_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getMutual' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getMutual", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetMutual_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetMutual (global::BelmeMex.API.VKParameters @params)
		{
			// Lazy ID lookup for getMutual; a descriptor mismatch surfaces here on the first call.
			if (id_getMutual_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getMutual_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getMutual", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// The returned object's local reference is taken over by the wrapper in both branches.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getMutual_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMutual", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getOnline_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Handler for getOnline, found through the third argument of GetOnline's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetOnline_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getOnline_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getOnline_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOnline_Lcom_vk_sdk_api_VKParameters_);
			return cb_getOnline_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Bridges Java's getOnline to the managed GetOnline, borrowing the incoming references
		/// from the JNI frame.
		/// </summary>
		static IntPtr n_GetOnline_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOnline (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getOnline_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getOnline' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getOnline", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetOnline_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetOnline (global::BelmeMex.API.VKParameters @params)
		{
			// Fetches the getOnline ID once; later calls skip the lookup.
			if (id_getOnline_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getOnline_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getOnline", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Subclass instances use a nonvirtual call so that the Java getOnline of VKApiFriends
			// runs rather than any Java-side override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getOnline_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnline", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getRecent_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_GetRecent_Lcom_vk_sdk_api_VKParameters_ after the first
		/// request.
		/// </summary>
		static Delegate GetGetRecent_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getRecent_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getRecent_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecent_Lcom_vk_sdk_api_VKParameters_);
			return cb_getRecent_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Forwards a Java getRecent call to the managed GetRecent and returns its result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetRecent_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRecent (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getRecent_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getRecent' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getRecent", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetRecent_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetRecent (global::BelmeMex.API.VKParameters @params)
		{
			// The ID for getRecent is resolved against class_ref and reused afterwards.
			if (id_getRecent_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getRecent_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getRecent", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// Virtual dispatch for exact instances; for subclasses, a fresh lookup and a
			// nonvirtual call on ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getRecent_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecent", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getRequests_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getRequests; created once and then returned from the static field.
		/// </summary>
		static Delegate GetGetRequests_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getRequests_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getRequests_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequests_Lcom_vk_sdk_api_VKParameters_);
			return cb_getRequests_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Callback for getRequests, following the same borrow, call and return pattern as the
		/// other callbacks in this class.
		/// </summary>
		static IntPtr n_GetRequests_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRequests (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getRequests_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getRequests' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getRequests", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetRequests_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetRequests (global::BelmeMex.API.VKParameters @params)
		{
			// Method ID for getRequests, cached after the first managed call.
			if (id_getRequests_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getRequests_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getRequests", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// GetType() against ThresholdType picks the branch. For a subclass, the lookup on
			// ThresholdClass is not stored, so it runs again on the next call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getRequests_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequests", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getSuggestions_Lcom_vk_sdk_api_VKParameters_;

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the getSuggestions delegate for the runtime to bind to Java.
		/// </summary>
		static Delegate GetGetSuggestions_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getSuggestions_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getSuggestions_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSuggestions_Lcom_vk_sdk_api_VKParameters_);
			return cb_getSuggestions_Lcom_vk_sdk_api_VKParameters_;
		}

		/// <summary>
		/// Java-side calls to getSuggestions on a managed subclass enter here and are forwarded to
		/// GetSuggestions.
		/// </summary>
		static IntPtr n_GetSuggestions_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiFriends> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __params = global::Java.Lang.Object.GetObject<BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSuggestions (__params));
		}
#pragma warning restore 0169

		static IntPtr id_getSuggestions_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiFriends']/method[@name='getSuggestions' and count(parameter)=1 and parameter[1][@type='VKParameters']]"
		[Register ("getSuggestions", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetSuggestions_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetSuggestions (global::BelmeMex.API.VKParameters @params)
		{
			// Last lazy ID lookup in the class, for getSuggestions, with the same descriptor shape
			// as every other method here.
			if (id_getSuggestions_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getSuggestions_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getSuggestions", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			global::BelmeMex.API.VKRequest __ret;
			// As elsewhere, exact instances use the cached ID virtually, and subclasses call
			// ThresholdClass's getSuggestions nonvirtually to avoid re-entering an override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getSuggestions_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuggestions", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped VKRequest, or null when the Java method returned null.
			return __ret;
		}

	}
}
