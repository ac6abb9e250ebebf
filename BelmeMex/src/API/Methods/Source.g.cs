using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Lang.Ref;
using Java.Nio;
using Java.Util;

namespace BelmeMex.API.Methods {
	#if !JNI_GENERATION_ONLY
	[global::Android.Runtime.Register ("com/vk/sdk/api/methods/VKApiUsers", DoNotGenerateAcw=true)]
	#endif
	public class VKApiUsers : global::BelmeMex.API.Methods.VKApiBase {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/methods/VKApiUsers", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKApiUsers); }
		}

		static IntPtr id_ctor;

		protected VKApiUsers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		#if !JNI_GENERATION_ONLY
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/constructor[@name='VKApiUsers' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKApiUsers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (VKApiUsers)) {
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
			} finally {
			}
		}
		#endif
		static Delegate cb_getMethodsGroup;
#pragma warning disable 0169
		static Delegate GetGetMethodsGroupHandler ()
		{
			if (cb_getMethodsGroup == null)
				cb_getMethodsGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethodsGroup);
			return cb_getMethodsGroup;
		}

		static IntPtr n_GetMethodsGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MethodsGroup);
		}
#pragma warning restore 0169

		static IntPtr id_getMethodsGroup;
		protected override string MethodsGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='getMethodsGroup' and count(parameter)=0]"
			[Register ("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
			get {
				if (id_getMethodsGroup == IntPtr.Zero)
					id_getMethodsGroup = JNIEnv.GetMethodID (class_ref, "getMethodsGroup", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethodsGroup), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/vk/sdk/api/VKRequest;", "GetGetHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/vk/sdk/api/VKRequest;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_get_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_get_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_vk_sdk_api_VKParameters_);
			return cb_get_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_Get_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		static IntPtr id_get_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGet_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Get (global::BelmeMex.API.VKParameters @params)
		{
			if (id_get_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_get_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_get_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getFollowers;
#pragma warning disable 0169
		static Delegate GetGetFollowersHandler ()
		{
			if (cb_getFollowers == null)
				cb_getFollowers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFollowers);
			return cb_getFollowers;
		}

		static IntPtr n_GetFollowers (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFollowers ());
		}
#pragma warning restore 0169

		static IntPtr id_getFollowers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='getFollowers' and count(parameter)=0]"
		[Register ("getFollowers", "()Lcom/vk/sdk/api/VKRequest;", "GetGetFollowersHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetFollowers ()
		{
			if (id_getFollowers == IntPtr.Zero)
				id_getFollowers = JNIEnv.GetMethodID (class_ref, "getFollowers", "()Lcom/vk/sdk/api/VKRequest;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getFollowers), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFollowers", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getFollowers_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetGetFollowers_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getFollowers_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getFollowers_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFollowers_Lcom_vk_sdk_api_VKParameters_);
			return cb_getFollowers_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_GetFollowers_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFollowers (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getFollowers_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='getFollowers' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("getFollowers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetFollowers_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetFollowers (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getFollowers_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getFollowers_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getFollowers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getFollowers_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFollowers", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSubscriptions;
#pragma warning disable 0169
		static Delegate GetGetSubscriptionsHandler ()
		{
			if (cb_getSubscriptions == null)
				cb_getSubscriptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubscriptions);
			return cb_getSubscriptions;
		}

		static IntPtr n_GetSubscriptions (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSubscriptions ());
		}
#pragma warning restore 0169

		static IntPtr id_getSubscriptions;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='getSubscriptions' and count(parameter)=0]"
		[Register ("getSubscriptions", "()Lcom/vk/sdk/api/VKRequest;", "GetGetSubscriptionsHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetSubscriptions ()
		{
			if (id_getSubscriptions == IntPtr.Zero)
				id_getSubscriptions = JNIEnv.GetMethodID (class_ref, "getSubscriptions", "()Lcom/vk/sdk/api/VKRequest;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getSubscriptions), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubscriptions", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSubscriptions_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetGetSubscriptions_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_getSubscriptions_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_getSubscriptions_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSubscriptions_Lcom_vk_sdk_api_VKParameters_);
			return cb_getSubscriptions_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_GetSubscriptions_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSubscriptions (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getSubscriptions_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='getSubscriptions' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("getSubscriptions", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetGetSubscriptions_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest GetSubscriptions (global::BelmeMex.API.VKParameters @params)
		{
			if (id_getSubscriptions_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_getSubscriptions_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "getSubscriptions", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_getSubscriptions_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubscriptions", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isAppUser;
#pragma warning disable 0169
		static Delegate GetIsAppUserHandler ()
		{
			if (cb_isAppUser == null)
				cb_isAppUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsAppUser);
			return cb_isAppUser;
		}

		static IntPtr n_IsAppUser (IntPtr jnienv, IntPtr native__this)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsAppUser ());
		}
#pragma warning restore 0169

		static IntPtr id_isAppUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='isAppUser' and count(parameter)=0]"
		[Register ("isAppUser", "()Lcom/vk/sdk/api/VKRequest;", "GetIsAppUserHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest IsAppUser ()
		{
			if (id_isAppUser == IntPtr.Zero)
				id_isAppUser = JNIEnv.GetMethodID (class_ref, "isAppUser", "()Lcom/vk/sdk/api/VKRequest;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_isAppUser), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAppUser", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isAppUser_I;
#pragma warning disable 0169
		static Delegate GetIsAppUser_IHandler ()
		{
			if (cb_isAppUser_I == null)
				cb_isAppUser_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IsAppUser_I);
			return cb_isAppUser_I;
		}

		static IntPtr n_IsAppUser_I (IntPtr jnienv, IntPtr native__this, int userID)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsAppUser (userID));
		}
#pragma warning restore 0169

		static IntPtr id_isAppUser_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='isAppUser' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isAppUser", "(I)Lcom/vk/sdk/api/VKRequest;", "GetIsAppUser_IHandler")]
		public virtual unsafe global::BelmeMex.API.VKRequest IsAppUser (int userID)
		{
			if (id_isAppUser_I == IntPtr.Zero)
				id_isAppUser_I = JNIEnv.GetMethodID (class_ref, "isAppUser", "(I)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (userID);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_isAppUser_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAppUser", "(I)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_report_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetReport_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_report_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_report_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Report_Lcom_vk_sdk_api_VKParameters_);
			return cb_report_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_Report_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Report (p0));
		}
#pragma warning restore 0169

		static IntPtr id_report_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='report' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("report", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetReport_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Report (global::BelmeMex.API.VKParameters @params)
		{
			if (id_report_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_report_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "report", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_report_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "report", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_search_Lcom_vk_sdk_api_VKParameters_;
#pragma warning disable 0169
		static Delegate GetSearch_Lcom_vk_sdk_api_VKParameters_Handler ()
		{
			if (cb_search_Lcom_vk_sdk_api_VKParameters_ == null)
				cb_search_Lcom_vk_sdk_api_VKParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Search_Lcom_vk_sdk_api_VKParameters_);
			return cb_search_Lcom_vk_sdk_api_VKParameters_;
		}

		static IntPtr n_Search_Lcom_vk_sdk_api_VKParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::BelmeMex.API.Methods.VKApiUsers __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiUsers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BelmeMex.API.VKParameters p0 = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Search (p0));
		}
#pragma warning restore 0169

		static IntPtr id_search_Lcom_vk_sdk_api_VKParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.methods']/class[@name='VKApiUsers']/method[@name='search' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.VKParameters']]"
		[Register ("search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;", "GetSearch_Lcom_vk_sdk_api_VKParameters_Handler")]
		public virtual unsafe global::BelmeMex.API.VKRequest Search (global::BelmeMex.API.VKParameters @params)
		{
			if (id_search_Lcom_vk_sdk_api_VKParameters_ == IntPtr.Zero)
				id_search_Lcom_vk_sdk_api_VKParameters_ = JNIEnv.GetMethodID (class_ref, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod  (Handle, id_search_Lcom_vk_sdk_api_VKParameters_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "search", "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
