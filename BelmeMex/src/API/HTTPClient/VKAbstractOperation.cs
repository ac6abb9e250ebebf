/*
 * Lets managed code use a Java operation class and be called back by it, over JNI. Going into
 * Java, each member looks up a Java field or method ID once, caches it in a static, and calls the
 * Java object behind Handle. Coming back, the handler factories named in the Register attributes
 * build delegates to static n_ methods. These turn raw JNI handles into managed wrappers and call
 * the virtual or abstract member. The nested state enum, the two listener types and their invokers
 * follow the same pattern. The Complete event routes managed EventHandlers into the Java complete
 * listener through one implementor object, held by a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace BelmeMex.API.HTTPClient
{
	// com.vk.sdk.api.httpClient.VKAbstractOperation
	/// <summary>
	/// Base operation class
	/// <para>
	/// Support operation management and VKCompleteListener callbacks
	/// </para>
	/// </summary>
	/// <remarks>
	/// <para>
	/// Базовый класс операции
	/// </para>
	/// <para>Поддерживает управление операцией и колбэки VKCompleteListener</para>
	/// </remarks>
	[Register("com/vk/sdk/api/httpClient/VKAbstractOperation", DoNotGenerateAcw=true)]
	public abstract class VKAbstractOperation : Java.Lang.Object
	{
		// com.vk.sdk.api.httpClient.VKAbstractOperation.VKOperationState
		[Register ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState", DoNotGenerateAcw=true)]
		public sealed class VKOperationState : Java.Lang.Enum
		{
			/// <summary>
			/// Stays zero until Canceled is first read, then holds the static field ID so later
			/// reads skip the JNI lookup.
			/// </summary>
			static IntPtr Canceled_jfieldId;

			[Register ("Canceled")]
			public static VKOperationState Canceled {
				get {
					// Each read still fetches the field's value from Java; only the ID lookup is
					// skipped once the cache is filled.
					if (Canceled_jfieldId == IntPtr.Zero)
						Canceled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Canceled", "Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
					// TransferLocalRef gives the local reference returned by GetStaticObjectField
					// to the wrapper, so the wrapper owns releasing it and the getter leaks no JNI
					// local reference.
					return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.GetStaticObjectField (class_ref, Canceled_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Works like the Canceled cache. Each constant needs its own ID field because a JNI
			/// field ID belongs to one field name.
			/// </summary>
			static IntPtr Created_jfieldId;
			[Register ("Created")]
			public static VKAbstractOperation.VKOperationState Created {
				get {
					if (Created_jfieldId == IntPtr.Zero)
						Created_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Created", "Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
					return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.GetStaticObjectField (class_ref, Created_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Filled on the first read of Executing and reused afterwards.
			/// </summary>
			static IntPtr Executing_jfieldId;
			[Register ("Executing")]
			public static VKAbstractOperation.VKOperationState Executing {
				get {
					if (Executing_jfieldId == IntPtr.Zero)
						Executing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Executing", "Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
					return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.GetStaticObjectField (class_ref, Executing_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Filled on the first read of Finished and reused afterwards.
			/// </summary>
			static IntPtr Finished_jfieldId;
			[Register ("Finished")]
			public static VKAbstractOperation.VKOperationState Finished {
				get {
					if (Finished_jfieldId == IntPtr.Zero)
						Finished_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Finished", "Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
					return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.GetStaticObjectField (class_ref, Finished_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Filled on the first read of Paused and reused afterwards.
			/// </summary>
			static IntPtr Paused_jfieldId;
			[Register ("Paused")]
			public static VKAbstractOperation.VKOperationState Paused {
				get {
					if (Paused_jfieldId == IntPtr.Zero)
						Paused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Paused", "Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
					return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.GetStaticObjectField (class_ref, Paused_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Filled on the first read of Ready and reused afterwards.
			/// </summary>
			static IntPtr Ready_jfieldId;
			[Register ("Ready")]
			public static VKAbstractOperation.VKOperationState Ready {
				get {
					if (Ready_jfieldId == IntPtr.Zero)
						Ready_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ready", "Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
					return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.GetStaticObjectField (class_ref, Ready_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Stays zero until class_ref is first read; FindClass then stores the resolved class
			/// handle here by reference.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Passing java_class_handle by ref means the Java class is resolved on the
					// first access and the stored handle is returned on later ones.
					return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the runtime which Java class this wrapper stands for; the base class uses it
			/// for type checks and dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Paired with ThresholdClass; a managed subclass whose type differs from this one
			/// counts as overriding Java behaviour.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (VKOperationState); }
			}

			/// <summary>
			/// Only wraps an existing Java reference, so enum values reach managed code through the
			/// static getters, ValueOf or Values and are never built from scratch.
			/// </summary>
			internal VKOperationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;", "")]
			public static unsafe VKAbstractOperation.VKOperationState ValueOf (string name)
			{
				// The method ID is cached here as well. Only the argument string is created on
				// every call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
				// NewString makes a JNI local reference to a Java copy of name, which must be
				// freed after the call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The stack-allocated argument block holds exactly one JValue, matching the
					// single String parameter in the signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// A Java enum's valueOf throws for a name that matches no constant. For
					// example, passing "Done" finds none of Canceled, Created, Executing,
					// Finished, Paused or Ready.
					return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// In a finally block so the local string reference is deleted even when
					// valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;", "")]
			public static VKAbstractOperation.VKOperationState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
				// GetArray takes ownership of the returned array's local reference and converts
				// each element into a VKOperationState wrapper.
				return (VKAbstractOperation.VKOperationState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (VKAbstractOperation.VKOperationState));
			}
		}


		// com.vk.sdk.api.httpClient.VKAbstractOperation.VKOperationCompleteListener
		[Register ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationCompleteListener", "", "BelmeMex.API.HTTPClient.VKAbstractOperation/IVKOperationCompleteListenerInvoker")]
		public interface IVKOperationCompleteListener : IJavaObject
		{
			/// <summary>
			/// Ties Java's onComplete()V to GetOnCompleteHandler on the invoker type, which
			/// supplies the native callback when Java calls a managed implementation.
			/// </summary>
			[Register("onComplete", "()V", "GetOnCompleteHandler:BelmeMex.API.HTTPClient.VKAbstractOperation/IVKOperationCompleteListenerInvoker, BelmeMex.Android")]
			void OnComplete ();
		}
			

		// com.vk.sdk.api.httpClient.VKAbstractOperation.VKAbstractCompleteListener
		[Register ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKAbstractCompleteListener", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"OperationType extends com.vk.sdk.api.httpClient.VKAbstractOperation", "ResponseType"})]
		public abstract class VKAbstractCompleteListener : Java.Lang.Object
		{
			// Cached class handle for the nested listener class; it is separate from the outer
			// class's own java_class_handle.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKAbstractCompleteListener", ref java_class_handle);
				}
			}

			// Used as the Java class that non-invoker instances are bound to.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// Subclasses inherit this value, so GetType() differs from ThresholdType for every
			// managed subclass.
			protected override global::System.Type ThresholdType {
				get { return typeof (VKAbstractCompleteListener); }
			}

			// Wraps an existing Java listener reference; VKAbstractCompleteListenerInvoker builds
			// on this constructor.
			protected VKAbstractCompleteListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cached ID of the Java no-argument constructor, looked up only on the path that
			// builds the base Java class itself.
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public VKAbstractCompleteListener ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object exists, for example when Java
				// created it and is now materialising its managed peer, so no second instance is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, this builds an instance of that subclass's Java peer
				// type, so Java calls to onComplete and onError reach the managed overrides.
				if (GetType () != typeof (VKAbstractCompleteListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object; FinishCreateInstance then
					// runs the Java constructor on the new handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}


			// Holds the callback delegate once created, so every registration reuses the same
			// delegate instance.
			static Delegate cb_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_;
#pragma warning disable 0169
			// Named in OnComplete's Register attribute; called when Java needs the native
			// implementation of onComplete for a managed subclass.
			static Delegate GetOnComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_Handler ()
			{
				if (cb_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_ == null)
					cb_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_);
				return cb_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_;
			}

			// Runs when Java calls onComplete on a managed subclass. DoNotTransfer is used because
			// the incoming references belong to the JNI caller and must not be released here.
			static void n_OnComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				VKAbstractOperation.VKAbstractCompleteListener __this = global::Java.Lang.Object.GetObject<VKAbstractOperation.VKAbstractCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed override with both arguments as plain Java.Lang.Object
				// wrappers, since the response type is generic on the Java side.
				__this.OnComplete (p0, p1);
			}
#pragma warning restore 0169

			// Cached delegate for the onError callback, created once by the factory below.
			static Delegate cb_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_;
#pragma warning disable 0169
			static Delegate GetOnError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_Handler ()
			{
				if (cb_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_ == null)
					cb_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_);
				return cb_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_;
			}

			// The same path as the onComplete callback, except the second argument is wrapped as a
			// VKError rather than a plain object.
			static void n_OnError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				VKAbstractOperation.VKAbstractCompleteListener __this = global::Java.Lang.Object.GetObject<VKAbstractOperation.VKAbstractCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				VKError p1 = global::Java.Lang.Object.GetObject<VKError> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/class[@name='VKAbstractOperation.VKAbstractCompleteListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='com.vk.sdk.api.httpClient.VKAbstractOperation'] and parameter[2][@type='OpResponseType']]"
			[Register ("onComplete", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation;Ljava/lang/Object;)V", "GetOnComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_Handler")]
			public abstract void OnComplete (global::Java.Lang.Object p0, global::Java.Lang.Object p1);
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/class[@name='VKAbstractOperation.VKAbstractCompleteListener']/method[@name='onError' and count(parameter)=2 and parameter[2][@type='com.vk.sdk.api.VKError']]"
			[Register ("onError", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation;Lcom/vk/sdk/api/VKError;)V", "GetOnError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_Handler")]
			public abstract void OnError (global::Java.Lang.Object p0, global::BelmeMex.API.VKError p1);
		}

		/// <summary>
		/// Concrete class the runtime uses when a Java listener object, known only as this abstract
		/// type, needs a managed wrapper. Its overrides call straight into Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKAbstractCompleteListener", DoNotGenerateAcw=true)]
		internal class VKAbstractCompleteListenerInvoker : VKAbstractOperation.VKAbstractCompleteListener {

			public VKAbstractCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			protected override global::System.Type ThresholdType {
				get { return typeof (VKAbstractCompleteListenerInvoker); }
			}

			/// <summary>
			/// Method ID cached on first call and looked up on the listener base class, so it works
			/// for any Java subclass instance.
			/// </summary>
			static IntPtr id_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_;
			[Register ("onComplete", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation;Ljava/lang/Object;)V", "GetOnComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_Handler")]
			public override unsafe void OnComplete (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				if (id_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_ == IntPtr.Zero)
					id_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_ = JNIEnv.GetMethodID (VKAbstractCompleteListener.class_ref, "onComplete", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation;Ljava/lang/Object;)V");
				// ToLocalJniHandle creates a local reference for each argument; both are deleted
				// in the finally block whether or not the Java call throws.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// A virtual JNI call, so the implementation in the wrapped object's actual
					// Java class runs.
					JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Ljava_lang_Object_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_;
			[Register ("onError", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation;Lcom/vk/sdk/api/VKError;)V", "GetOnError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_Handler")]
			public override unsafe void OnError (global::Java.Lang.Object p0, global::BelmeMex.API.VKError p1)
			{
				if (id_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_ == IntPtr.Zero)
					id_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_ = JNIEnv.GetMethodID (VKAbstractCompleteListener.class_ref, "onError", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation;Lcom/vk/sdk/api/VKError;)V");
				// Only the first argument is turned into a local handle. The VKError is passed
				// straight into a JValue, so native_p0 is the only reference deleted afterwards.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_Lcom_vk_sdk_api_VKError_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		/// <summary>
		/// Wraps a Java object that implements the complete-listener interface, so managed code can
		/// call its onComplete.
		/// </summary>
		[global::Android.Runtime.Register ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationCompleteListener", DoNotGenerateAcw=true)]
		internal class IVKOperationCompleteListenerInvoker : global::Java.Lang.Object, IVKOperationCompleteListener {

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, owned by this instance
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			public static IVKOperationCompleteListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IVKOperationCompleteListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. It throws InvalidCastException,
			/// naming the object's actual class, when the handle does not implement the listener
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.vk.sdk.api.httpClient.VKAbstractOperation.VKOperationCompleteListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once; zeroing the field keeps a second
			/// Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base constructor argument, so an incompatible handle is
			/// rejected before this instance wraps it.
			/// </summary>
			public IVKOperationCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid beyond this constructor, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the interface's onComplete, used when a managed class implements
			/// the listener and Java calls it.
			/// </summary>
			static Delegate cb_onComplete;
#pragma warning disable 0169
			static Delegate GetOnCompleteHandler ()
			{
				if (cb_onComplete == null)
					cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
				return cb_onComplete;
			}

			/// <summary>
			/// Maps the Java receiver to its managed implementation without taking ownership of the
			/// reference, then calls its OnComplete.
			/// </summary>
			static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
			{
				IVKOperationCompleteListener __this = global::Java.Lang.Object.GetObject<IVKOperationCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per instance rather than static because it is looked up on this object's own
			/// class_ref, which can differ from one wrapped object to the next.
			/// </summary>
			IntPtr id_onComplete;
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			/// <summary>
			/// Set when the type is first initialised; Validate checks incoming handles against
			/// this interface class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationCompleteListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IVKOperationCompleteListenerInvoker); }
			}
		}
		/// <summary>
		/// Java-visible listener whose onComplete raises managed EventHandlers. The Register name
		/// gives the Java peer class that StartCreateInstance instantiates.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/vk/sdk/api/httpClient/VKAbstractOperation_VKOperationCompleteListenerImplementor")]
		internal sealed class IVKOperationCompleteListenerImplementor : global::Java.Lang.Object, IVKOperationCompleteListener {
			/// <summary>
			/// The object passed as the event sender; the Complete event supplies the owning
			/// operation.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that the Complete event adds handlers to and removes them from.
			/// </summary>
			public EventHandler Handler;

			/// <summary>
			/// The base constructor allocates the Java peer before the body runs;
			/// FinishCreateInstance then runs its Java constructor.
			/// </summary>
			public IVKOperationCompleteListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/vk/sdk/api/httpClient/VKAbstractOperation_VKOperationCompleteListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnComplete ()
			{
				// Copied to a local first so that a handler removed between the null check and the
				// call cannot leave a null delegate to invoke.
				EventHandler __h = Handler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			/// <summary>
			/// Used by the Complete event's remove accessor. It returns true once the last handler
			/// has been removed, which signals that the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IVKOperationCompleteListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']"

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Lazily resolved class handle for the operation class itself, shared by every method
		/// lookup below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/httpClient/VKAbstractOperation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKAbstractOperation); }
		}

		/// <summary>
		/// Wraps an existing Java operation reference; protected so only subclasses and the runtime
		/// use it.
		/// </summary>
		protected VKAbstractOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached Java no-argument constructor ID for the operation class, used only when the exact
		/// base type is being built.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public VKAbstractOperation ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the Java object already exists, for example when the managed
			// peer is created for an object made in Java.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own Java peer type, so Java calls to
			// cancel, finish, getResultObject and the other members can reach managed overrides.
			if (GetType () != typeof (VKAbstractOperation)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the getResultObject callback, created once by the factory below.
		/// </summary>
		static Delegate cb_getResultObject;
#pragma warning disable 0169
		static Delegate GetGetResultObjectHandler ()
		{
			if (cb_getResultObject == null)
				cb_getResultObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultObject);
			return cb_getResultObject;
		}

		/// <summary>
		/// Java calls this to read the result. The managed ResultObject value is returned as a new
		/// local handle, which JNI hands back to the Java caller.
		/// </summary>
		static IntPtr n_GetResultObject (IntPtr jnienv, IntPtr native__this)
		{
			VKAbstractOperation __this = global::Java.Lang.Object.GetObject<VKAbstractOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResultObject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every managed subclass must supply the result; Java's getResultObject reaches it through
		/// GetGetResultObjectHandler.
		/// </summary>
		public abstract Java.Lang.Object ResultObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='getResultObject' and count(parameter)=0]"
			[Register ("getResultObject", "()Ljava/lang/Object;", "GetGetResultObjectHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for the cancel callback, created once by the factory below.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Entry point for Java calls to cancel on a managed subclass; it forwards to the managed
		/// Cancel.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			VKAbstractOperation __this = global::Java.Lang.Object.GetObject<VKAbstractOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual call path; the non-virtual path below looks its ID up again on
		/// every call.
		/// </summary>
		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// If a managed subclass calls base.Cancel, a virtual Java call would land back in the
			// managed override and recurse. For a subclass, GetType() differs from ThresholdType,
			// so the Java implementation is called non-virtually instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		/// <summary>
		/// Cached delegate for the finish callback, created once by the factory below.
		/// </summary>
		static Delegate cb_finish;
#pragma warning disable 0169
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Entry point for Java calls to finish on a managed subclass; it forwards to the managed
		/// Finish.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			VKAbstractOperation __this = global::Java.Lang.Object.GetObject<VKAbstractOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}
#pragma warning restore 0169

		static IntPtr id_finish;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		public virtual void Finish ()
		{
			// Finish chooses between a virtual and a non-virtual call in the same way as Cancel,
			// for the same reason.
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_finish);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finish", "()V"));
		}

		/// <summary>
		/// Cached delegate for the setCompleteListener callback, created once by the factory below.
		/// </summary>
		static Delegate cb_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_;
#pragma warning disable 0169
		static Delegate GetSetCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_Handler ()
		{
			if (cb_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_ == null)
				cb_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_);
			return cb_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_;
		}

		/// <summary>
		/// When Java sets a listener on a managed subclass, the listener handle is wrapped as the
		/// interface, through an invoker if needed, and passed to the override.
		/// </summary>
		static void n_SetCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			VKAbstractOperation __this = global::Java.Lang.Object.GetObject<VKAbstractOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			VKAbstractOperation.IVKOperationCompleteListener listener = global::Java.Lang.Object.GetObject<VKAbstractOperation.IVKOperationCompleteListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetCompleteListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual setCompleteListener call path.
		/// </summary>
		static IntPtr id_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='setCompleteListener' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.httpClient.VKAbstractOperation.VKOperationCompleteListener']]"
		[Register ("setCompleteListener", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationCompleteListener;)V", "GetSetCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_Handler")]
		protected virtual unsafe void SetCompleteListener (VKAbstractOperation.IVKOperationCompleteListener listener)
		{
			// The method is protected; managed callers normally reach it through the Complete
			// event rather than directly.
			if (id_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_ == IntPtr.Zero)
				id_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_ = JNIEnv.GetMethodID (class_ref, "setCompleteListener", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationCompleteListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener's Java handle is passed through the JValue; the call creates and frees
			// no local reference.
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCompleteListener_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationCompleteListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompleteListener", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationCompleteListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the setState callback, created once by the factory below.
		/// </summary>
		static Delegate cb_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_;
#pragma warning disable 0169
		static Delegate GetSetState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_Handler ()
		{
			if (cb_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_ == null)
				cb_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_);
			return cb_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_;
		}

		/// <summary>
		/// Turns the incoming state handle into the shared VKOperationState wrapper before calling
		/// the managed override.
		/// </summary>
		static void n_SetState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			VKAbstractOperation __this = global::Java.Lang.Object.GetObject<VKAbstractOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			VKAbstractOperation.VKOperationState state = global::Java.Lang.Object.GetObject<VKAbstractOperation.VKOperationState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.SetState (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual setState call path.
		/// </summary>
		static IntPtr id_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.httpClient.VKAbstractOperation.VKOperationState']]"
		[Register ("setState", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;)V", "GetSetState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_Handler")]
		protected virtual unsafe void SetState (VKAbstractOperation.VKOperationState state)
		{
			// Like the other virtual members, a subclass type makes this call Java's own setState
			// non-virtually rather than recursing into the override.
			if (id_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_ == IntPtr.Zero)
				id_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_ = JNIEnv.GetMethodID (class_ref, "setState", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (state);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setState_Lcom_vk_sdk_api_httpClient_VKAbstractOperation_VKOperationState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setState", "(Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;)V"), __args);
		}

		#region Event

		/// <summary>
		/// Factory handed to EventHelper, which calls it only when no live implementor is held.
		/// </summary>
		private IVKOperationCompleteListenerImplementor __CreateIVKOperationCompleteListenerImplementor ()
		{
			return new IVKOperationCompleteListenerImplementor (this);
		}

		/// <summary>
		/// Holds the current implementor weakly, so several handlers share one Java listener
		/// without the operation keeping it alive by itself.
		/// </summary>
		WeakReference weak_implementor_SetCompleteListener;

		public event EventHandler Complete {
			add {
				// Reuses the implementor from the weak reference while it is still alive.
				// Otherwise it creates one, registers it with SetCompleteListener, and then
				// attaches the new handler.
				EventHelper.AddEventHandler<VKAbstractOperation.IVKOperationCompleteListener, VKAbstractOperation.IVKOperationCompleteListenerImplementor>(
						ref weak_implementor_SetCompleteListener,
						__CreateIVKOperationCompleteListenerImplementor,
						SetCompleteListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches the handler. When __IsEmpty then reports no handlers left, the Java
				// listener is cleared by calling SetCompleteListener(null).
				EventHelper.RemoveEventHandler<VKAbstractOperation.IVKOperationCompleteListener, VKAbstractOperation.IVKOperationCompleteListenerImplementor>(
						ref weak_implementor_SetCompleteListener,
						IVKOperationCompleteListenerImplementor.__IsEmpty,
						__v => SetCompleteListener (null),
						__h => __h.Handler -= value);
			}
		}

		#endregion

		/// <summary>
		/// Cached delegate for the start callback, created once by the factory below.
		/// </summary>
		static Delegate cb_start_Ljava_util_concurrent_ExecutorService_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_util_concurrent_ExecutorService_Handler ()
		{
			if (cb_start_Ljava_util_concurrent_ExecutorService_ == null)
				cb_start_Ljava_util_concurrent_ExecutorService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_concurrent_ExecutorService_);
			return cb_start_Ljava_util_concurrent_ExecutorService_;
		}

		/// <summary>
		/// Wraps the Java ExecutorService as the managed interface before calling the managed Start
		/// override.
		/// </summary>
		static void n_Start_Ljava_util_concurrent_ExecutorService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseQueue)
		{
			VKAbstractOperation __this = global::Java.Lang.Object.GetObject<VKAbstractOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Concurrent.IExecutorService responseQueue = global::Java.Lang.Object.GetObject<Java.Util.Concurrent.IExecutorService> (native_responseQueue, JniHandleOwnership.DoNotTransfer);
			__this.Start (responseQueue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual start call path.
		/// </summary>
		static IntPtr id_start_Ljava_util_concurrent_ExecutorService_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.ExecutorService']]"
		[Register ("start", "(Ljava/util/concurrent/ExecutorService;)V", "GetStart_Ljava_util_concurrent_ExecutorService_Handler")]
		public virtual unsafe void Start (Java.Util.Concurrent.IExecutorService responseQueue)
		{
			// The executor is handed to Java unchanged; this wrapper makes no checks on it, and
			// what start does with it is decided on the Java side.
			if (id_start_Ljava_util_concurrent_ExecutorService_ == IntPtr.Zero)
				id_start_Ljava_util_concurrent_ExecutorService_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/concurrent/ExecutorService;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (responseQueue);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_start_Ljava_util_concurrent_ExecutorService_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Ljava/util/concurrent/ExecutorService;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the state callback, created once by the factory below.
		/// </summary>
		static Delegate cb_state;
#pragma warning disable 0169
		static Delegate GetStateHandler ()
		{
			if (cb_state == null)
				cb_state = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_State);
			return cb_state;
		}

		/// <summary>
		/// Returns the managed State() result to Java as a new local handle.
		/// </summary>
		static IntPtr n_State (IntPtr jnienv, IntPtr native__this)
		{
			VKAbstractOperation __this = global::Java.Lang.Object.GetObject<VKAbstractOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual state call path.
		/// </summary>
		static IntPtr id_state;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.httpClient']/class[@name='VKAbstractOperation']/method[@name='state' and count(parameter)=0]"
		[Register ("state", "()Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;", "GetStateHandler")]
		protected virtual VKAbstractOperation.VKOperationState State ()
		{
			if (id_state == IntPtr.Zero)
				id_state = JNIEnv.GetMethodID (class_ref, "state", "()Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;");
			// Both paths wrap the returned local reference with TransferLocalRef, so the
			// VKOperationState wrapper takes ownership of it.
			if (GetType () == ThresholdType)
				return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.CallObjectMethod (Handle, id_state), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<VKAbstractOperation.VKOperationState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "state", "()Lcom/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
