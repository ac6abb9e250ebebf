/*
 * Lets managed code create and call the Java class com/vk/sdk/api/photo/VKUploadWallPhotoRequest
 * through JNI. Each of the three constructors packs an image argument, a long and an int into a
 * JValue buffer and then creates the Java instance. The image argument is a single VKUploadImage,
 * an array of them, or a java.io.File. ServerRequest and GetSaveRequest forward to the Java
 * methods and cache their method IDs in static fields on first use. The n_ callbacks and the
 * Get...Handler factories named in the Register attributes let Java reach managed overrides of
 * those two members.
 */
using System;
using Android.Runtime;
using Java.IO;
using JavaObject = Java.Lang.Object;

namespace BelmeMex.API.Photos
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadWallPhotoRequest']"
    [global::Android.Runtime.Register ("com/vk/sdk/api/photo/VKUploadWallPhotoRequest", DoNotGenerateAcw=true)]
    public class VKUploadWallPhotoRequest : global::BelmeMex.API.Photos.VKUploadPhotoBase
    {
        /// <summary>
        /// Holds the class handle that FindClass fills on the first read of class_ref; later reads
        /// reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/vk/sdk/api/photo/VKUploadWallPhotoRequest", ref java_class_handle);
            }
        }

        /// <summary>
        /// Members below compare GetType() with ThresholdType. If they match, the call is virtual;
        /// if not, it goes non-virtually to the Java code in ThresholdClass, so a managed subclass
        /// override called from Java does not dispatch back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (VKUploadWallPhotoRequest); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells whether this wrapper takes ownership of
        /// that JNI reference.
        /// </summary>
        protected VKUploadWallPhotoRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for Java-to-managed calls of getServerRequest, created once by
        /// GetGetServerRequestHandler and kept for later registrations.
        /// </summary>
        static Delegate cb_getServerRequest;

        protected override global::BelmeMex.API.VKRequest ServerRequest {
            [Android.Runtime.Register ("getServerRequest", "()Lcom/vk/sdk/api/VKRequest;", "GetGetServerRequestHandler")]
            get  {
                // The method ID is looked up on class_ref only while the cached field is still
                // IntPtr.Zero.
                if (id_getServerRequest == IntPtr.Zero)
                    id_getServerRequest = JNIEnv.GetMethodID (class_ref, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;");
                // The subclass branch looks up the method ID on every call instead of caching it.
                // In both branches the returned local reference goes to GetObject with
                // TransferLocalRef, so the resulting wrapper owns it.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getServerRequest), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerRequest", "()Lcom/vk/sdk/api/VKRequest;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getServerRequest;

        static Delegate cb_getSaveRequest_Lorg_json_JSONObject_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadWallPhotoRequest']/method[@name='getSaveRequest' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register ("getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;", "GetGetSaveRequest_Lorg_json_JSONObject_Handler")]
        protected override global::BelmeMex.API.VKRequest GetSaveRequest (global::Org.Json.JSONObject response)
        {
            // Same lookup-and-cache step as in ServerRequest, keyed to the JSONObject-taking
            // overload.
            if (id_getSaveRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_getSaveRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;");
            global::BelmeMex.API.VKRequest __ret;
            // The response is passed as a JValue built from the wrapper; the exact-type check
            // picks virtual or non-virtual dispatch as in ServerRequest.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallObjectMethod (Handle, id_getSaveRequest_Lorg_json_JSONObject_, new JValue (response)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSaveRequest", "(Lorg/json/JSONObject;)Lcom/vk/sdk/api/VKRequest;"), new JValue (response)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static IntPtr id_getSaveRequest_Lorg_json_JSONObject_;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadWallPhotoRequest']/constructor[@name='VKUploadWallPhotoRequest' and count(parameter)=3 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)V", "")]
        public unsafe VKUploadWallPhotoRequest (global::BelmeMex.API.Photos.VKUploadImage image, long userId, int groupId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already non-zero means a Java instance exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (image);
            __args [1] = new JValue (userId);
            __args [2] = new JValue (groupId);
            // For a managed subclass, the instance is created from the runtime type so that the
            // subclass's own Java peer is built. SetHandle takes over the local reference from
            // StartCreateInstance. FinishCreateInstance then runs the constructor with the same
            // arguments.
            if (GetType () != typeof (VKUploadWallPhotoRequest)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)V", __args);
                return;
            }

            // For the exact type, the constructor ID is looked up once and reused on later
            // constructions.
            if (id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_JI == IntPtr.Zero)
                id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_JI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_JI, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_JI, __args);
        }

        static IntPtr id_ctor_Lcom_vk_sdk_api_photo_VKUploadImage_JI;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadWallPhotoRequest']/constructor[@name='VKUploadWallPhotoRequest' and count(parameter)=3 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage[]'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
        [Register (".ctor", "([Lcom/vk/sdk/api/photo/VKUploadImage;JI)V", "")]
        public unsafe VKUploadWallPhotoRequest (global::BelmeMex.API.Photos.VKUploadImage[] images, long userId, int groupId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // NewArray copies the managed array into a new Java array, held as a local reference
            // until the finally block.
            IntPtr native_images = JNIEnv.NewArray (images);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_images);
                __args [1] = new JValue (userId);
                __args [2] = new JValue (groupId);
                if (GetType () != typeof (VKUploadWallPhotoRequest)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "([Lcom/vk/sdk/api/photo/VKUploadImage;JI)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "([Lcom/vk/sdk/api/photo/VKUploadImage;JI)V", __args);
                    return;
                }

                if (id_ctor_arrayLcom_vk_sdk_api_photo_VKUploadImage_JI == IntPtr.Zero)
                    id_ctor_arrayLcom_vk_sdk_api_photo_VKUploadImage_JI = JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/vk/sdk/api/photo/VKUploadImage;JI)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_vk_sdk_api_photo_VKUploadImage_JI, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_vk_sdk_api_photo_VKUploadImage_JI, __args);
            } finally {
                // Copies the Java array back into the managed array, so element changes made on
                // the Java side show up in images, then frees the local reference. This happens
                // even when construction throws, but only for a non-null array.
                if (images != null) {
                    JNIEnv.CopyArray (native_images, images);
                    JNIEnv.DeleteLocalRef (native_images);
                }
            }
        }

        static IntPtr id_ctor_arrayLcom_vk_sdk_api_photo_VKUploadImage_JI;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api.photo']/class[@name='VKUploadWallPhotoRequest']/constructor[@name='VKUploadWallPhotoRequest' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Ljava/io/File;JI)V", "")]
        public unsafe VKUploadWallPhotoRequest (global::Java.IO.File image, long userId, int groupId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same creation path as the VKUploadImage constructor, with the signature naming
            // java.io.File as the first argument.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (image);
            __args [1] = new JValue (userId);
            __args [2] = new JValue (groupId);
            if (GetType () != typeof (VKUploadWallPhotoRequest)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;JI)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;JI)V", __args);
                return;
            }

            if (id_ctor_Ljava_io_File_JI == IntPtr.Zero)
                id_ctor_Ljava_io_File_JI = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;JI)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_JI, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_JI, __args);
        }

        static IntPtr id_ctor_Ljava_io_File_JI;

        /// <summary>
        /// Named by the Register attribute on the ServerRequest getter; wraps n_GetServerRequest
        /// with JNINativeWrapper.CreateDelegate on the first request only.
        /// </summary>
        static Delegate GetGetServerRequestHandler ()
        {
            if (cb_getServerRequest == null)
                cb_getServerRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerRequest);
            return cb_getServerRequest;
        }

        /// <summary>
        /// Entry point when Java calls getServerRequest. It finds the managed peer for native__this
        /// without taking ownership and reads ServerRequest, which runs any managed override. It
        /// then returns a fresh local JNI reference for Java to consume.
        /// </summary>
        static IntPtr n_GetServerRequest (IntPtr jnienv, IntPtr native__this)
        {
            global::BelmeMex.API.Photos.VKUploadWallPhotoRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadWallPhotoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ServerRequest);
        }

        /// <summary>
        /// Named by the Register attribute on GetSaveRequest; builds the three-pointer delegate
        /// once and returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetSaveRequest_Lorg_json_JSONObject_Handler ()
        {
            if (cb_getSaveRequest_Lorg_json_JSONObject_ == null)
                cb_getSaveRequest_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSaveRequest_Lorg_json_JSONObject_);
            return cb_getSaveRequest_Lorg_json_JSONObject_;
        }

        static IntPtr n_GetSaveRequest_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
        {
            global::BelmeMex.API.Photos.VKUploadWallPhotoRequest __this = global::Java.Lang.Object.GetObject<global::BelmeMex.API.Photos.VKUploadWallPhotoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java response is wrapped without taking ownership, since the reference still
            // belongs to the Java caller.
            global::Org.Json.JSONObject response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
            // Calls GetSaveRequest virtually, so a managed subclass override handles the Java
            // call. Its result goes back as a new local reference.
            global::BelmeMex.API.VKRequest __ret = __this.GetSaveRequest (response);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        #pragma warning restore 169
    }
}
