/*
 * Wraps a Java wall-methods class so C# code can build request objects through JNI, and so Java
 * can call back into C# overrides of those methods. Each public request method goes through
 * InvokeRequest, which looks up and caches a Java method ID on first use, passes the VKParameters
 * as the single JNI argument, and wraps the returned local reference as a VKRequest. In the other
 * direction, each connector creates and caches a delegate around an n_ method. DispatchFromJava
 * then turns the raw handles back into managed objects, calls the virtual method and hands the
 * result back to Java as a local reference. Method IDs and delegates are static, shared by all
 * instances and filled lazily.
 */
using System;

using Android.Runtime;

using BelmeMex.API.Models;

namespace BelmeMex.API.Methods
{
    /// <summary>
    /// Binds this type to the existing Java class of that name; DoNotGenerateAcw tells the build
    /// not to produce a new Java peer class for this type itself.
    /// </summary>
    [Register("com/vk/sdk/api/methods/VKApiWall", DoNotGenerateAcw = true)]
    public class VKApiWall : VKApiBase
    {
        /// <summary>
        /// The one JNI signature every request method here shares: it takes one VKParameters and
        /// returns a VKRequest. A Java method of any other shape cannot go through InvokeRequest or
        /// CreateRequestHandler.
        /// </summary>
        const string RequestSignature = "(Lcom/vk/sdk/api/VKParameters;)Lcom/vk/sdk/api/VKRequest;";

        /// <summary>
        /// Exposed to Java under the field name EXTENDED while C# code uses Extended.
        /// </summary>
        [Register("EXTENDED")]
        public const string Extended = "extended";

        /// <summary>
        /// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards;
        /// internal so other types in the assembly can reach the same class reference.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Constructor ID for the no-argument Java constructor; it is only looked up when the exact
        /// type VKApiWall is created.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Each cb_/id_ pair belongs to one Java method: cb_ caches the delegate Java calls into,
        /// id_ caches the method ID used to call Java. Both stay null or zero until first use.
        /// There is no locking, so two threads on a first call may both do the lookup.
        /// </summary>
        static Delegate cb_getMethodsGroup;
        static IntPtr id_getMethodsGroup;
        static Delegate cb_addComment;
        static IntPtr id_addComment;
        static Delegate cb_delete;
        static IntPtr id_delete;
        static Delegate cb_deleteComment;
        static IntPtr id_deleteComment;
        static Delegate cb_edit;
        static IntPtr id_edit;
        static Delegate cb_editComment;
        static IntPtr id_editComment;
        static Delegate cb_get;
        static IntPtr id_get;
        static Delegate cb_getById;
        static IntPtr id_getById;
        static Delegate cb_getComments;
        static IntPtr id_getComments;
        static Delegate cb_getReposts;
        static IntPtr id_getReposts;
        static Delegate cb_post;
        static IntPtr id_post;
        static Delegate cb_reportComment;
        static IntPtr id_reportComment;
        static Delegate cb_reportPost;
        static IntPtr id_reportPost;
        static Delegate cb_repost;
        static IntPtr id_repost;
        static Delegate cb_restore;
        static IntPtr id_restore;
        static Delegate cb_restoreComment;
        static IntPtr id_restoreComment;
        static Delegate cb_savePost;
        static IntPtr id_savePost;

        internal static IntPtr class_ref
        {
            // The ref argument lets FindClass store the class reference in java_class_handle once
            // and return the stored value on later reads.
            get { return JNIEnv.FindClass("com/vk/sdk/api/methods/VKApiWall", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are what the call sites compare GetType() against to
        /// choose between a virtual and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(VKApiWall); }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists; transfer states whether this
        /// wrapper takes over the JNI reference or leaves it with the caller.
        /// </summary>
        protected VKApiWall(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public VKApiWall() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so creating another would
            // leak or replace it.
            if (Handle != IntPtr.Zero)
                return;

            // For a C# subclass the Java instance is created from the subclass's own Java type, so
            // Java calls reach its overrides. For example, a subclass MyWall gets a Java object of
            // MyWall's peer type rather than a plain VKApiWall.
            if (GetType() != typeof(VKApiWall))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Exact-type path: create a plain Java VKApiWall through the cached constructor ID.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
            // which keeps it as its Handle.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Connector named in the Register attribute on MethodsGroup. It returns one cached
        /// delegate, so every Java call to getMethodsGroup on a C# subclass lands in
        /// n_GetMethodsGroup.
        /// </summary>
        static Delegate GetGetMethodsGroupHandler()
        {
            if (cb_getMethodsGroup == null)
                cb_getMethodsGroup = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMethodsGroup));
            return cb_getMethodsGroup;
        }

        /// <summary>
        /// Entry point from Java. It finds the C# wrapper for native__this without taking ownership
        /// of the handle, reads the possibly overridden property, and returns a new Java string.
        /// </summary>
        static IntPtr n_GetMethodsGroup(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VKApiWall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.MethodsGroup);
        }

        protected override string MethodsGroup
        {
            [Register("getMethodsGroup", "()Ljava/lang/String;", "GetGetMethodsGroupHandler")]
            get
            {
                if (id_getMethodsGroup == IntPtr.Zero)
                    id_getMethodsGroup = JNIEnv.GetMethodID(class_ref, "getMethodsGroup", "()Ljava/lang/String;");

                // For the exact type a normal virtual call is made. For a subclass, VKApiWall's
                // Java implementation is called nonvirtually, so that a C# override calling
                // base.MethodsGroup does not route back through Java into itself forever. The
                // nonvirtual method ID is looked up on every call rather than cached.
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getMethodsGroup)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMethodsGroup", "()Ljava/lang/String;"));
                // GetString takes ownership of the local reference and converts it to a C# string.
                return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The cache is passed by ref so each Java method keeps its own cb_ field while sharing
        /// this body. The callback is wrapped only on the first call.
        /// </summary>
        static Delegate CreateRequestHandler(ref Delegate cache, Func<IntPtr, IntPtr, IntPtr, IntPtr> callback)
        {
            if (cache == null)
                cache = JNINativeWrapper.CreateDelegate(callback);
            return cache;
        }

        /// <summary>
        /// Shared body of every n_ request callback: the Java this and argument handles are
        /// resolved to managed wrappers without taking ownership, and the C# method is called
        /// through the call lambda.
        /// </summary>
        static IntPtr DispatchFromJava(IntPtr jnienv, IntPtr native__this, IntPtr native__params, Func<VKApiWall, VKParameters, VKRequest> call)
        {
            var __this = global::Java.Lang.Object.GetObject<VKApiWall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parameters = global::Java.Lang.Object.GetObject<VKParameters>(native__params, JniHandleOwnership.DoNotTransfer);
            // The returned VKRequest is turned into a new local reference for Java to receive; the
            // cast is needed because ToLocalJniHandle takes an IJavaObject.
            return JNIEnv.ToLocalJniHandle((IJavaObject)call(__this, parameters));
        }

        /// <summary>
        /// Shared body of every public request method. methodId is passed by ref so that the
        /// caller's static id_ field is filled on its first call, and methodName must match the
        /// Java method name exactly.
        /// </summary>
        unsafe VKRequest InvokeRequest(ref IntPtr methodId, string methodName, VKParameters parameters)
        {
            if (methodId == IntPtr.Zero)
                methodId = JNIEnv.GetMethodID(class_ref, methodName, RequestSignature);

            // A one-element JNI argument array on the stack, which is why the method is unsafe; it
            // lives only for this call.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)parameters);

            IntPtr result;
            // Same virtual or nonvirtual choice as in MethodsGroup. The nonvirtual branch resolves
            // its ID from methodName and RequestSignature on every call instead of using methodId.
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, methodId, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, methodName, RequestSignature), args);

            // Takes ownership of the local reference returned by Java and gives back the managed
            // VKRequest wrapper for it.
            return global::Java.Lang.Object.GetObject<VKRequest>(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Each Java method below repeats the same three members: a connector that caches the
        /// delegate, an n_ callback for Java, and a public virtual method that calls Java. Adding
        /// another method needs a new cb_/id_ field pair and all three members.
        /// </summary>
        static Delegate GetAddComment_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_addComment, n_AddComment);
        }

        /// <summary>
        /// Called by Java when a C# subclass overrides AddComment; the lambda picks which virtual
        /// method DispatchFromJava runs.
        /// </summary>
        static IntPtr n_AddComment(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.AddComment(p));
        }

        /// <summary>
        /// The third Register argument must spell the connector's name exactly, because the runtime
        /// looks the connector up by that string.
        /// </summary>
        [Register("addComment", RequestSignature, "GetAddComment_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest AddComment(VKParameters @params)
        {
            // The first call fills id_addComment, and later calls on any instance reuse it.
            return InvokeRequest(ref id_addComment, "addComment", @params);
        }

        static Delegate GetDelete_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_delete, n_Delete);
        }

        static IntPtr n_Delete(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.Delete(p));
        }

        [Register("delete", RequestSignature, "GetDelete_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest Delete(VKParameters @params)
        {
            return InvokeRequest(ref id_delete, "delete", @params);
        }

        static Delegate GetDeleteComment_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_deleteComment, n_DeleteComment);
        }

        static IntPtr n_DeleteComment(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.DeleteComment(p));
        }

        [Register("deleteComment", RequestSignature, "GetDeleteComment_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest DeleteComment(VKParameters @params)
        {
            return InvokeRequest(ref id_deleteComment, "deleteComment", @params);
        }

        static Delegate GetEdit_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_edit, n_Edit);
        }

        static IntPtr n_Edit(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.Edit(p));
        }

        [Register("edit", RequestSignature, "GetEdit_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest Edit(VKParameters @params)
        {
            return InvokeRequest(ref id_edit, "edit", @params);
        }

        static Delegate GetEditComment_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_editComment, n_EditComment);
        }

        static IntPtr n_EditComment(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.EditComment(p));
        }

        [Register("editComment", RequestSignature, "GetEditComment_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest EditComment(VKParameters @params)
        {
            return InvokeRequest(ref id_editComment, "editComment", @params);
        }

        static Delegate GetGet_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_get, n_Get);
        }

        static IntPtr n_Get(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            // Dispatches to the virtual Get, so a C# override of Get also serves calls that arrive
            // from Java.
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.Get(p));
        }

        [Register("get", RequestSignature, "GetGet_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest Get(VKParameters @params)
        {
            return InvokeRequest(ref id_get, "get", @params);
        }

        static Delegate GetGetById_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_getById, n_GetById);
        }

        static IntPtr n_GetById(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.GetById(p));
        }

        [Register("getById", RequestSignature, "GetGetById_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest GetById(VKParameters @params)
        {
            return InvokeRequest(ref id_getById, "getById", @params);
        }

        static Delegate GetGetComments_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_getComments, n_GetComments);
        }

        static IntPtr n_GetComments(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.GetComments(p));
        }

        [Register("getComments", RequestSignature, "GetGetComments_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest GetComments(VKParameters @params)
        {
            return InvokeRequest(ref id_getComments, "getComments", @params);
        }

        static Delegate GetGetReposts_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_getReposts, n_GetReposts);
        }

        static IntPtr n_GetReposts(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.GetReposts(p));
        }

        [Register("getReposts", RequestSignature, "GetGetReposts_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest GetReposts(VKParameters @params)
        {
            return InvokeRequest(ref id_getReposts, "getReposts", @params);
        }

        static Delegate GetPost_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_post, n_Post);
        }

        /// <summary>
        /// The argument is named native_parameters here, unlike the other callbacks, but it flows
        /// through DispatchFromJava the same way.
        /// </summary>
        static IntPtr n_Post(IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            return DispatchFromJava(jnienv, native__this, native_parameters, (wall, p) => wall.Post(p));
        }

        [Register("post", RequestSignature, "GetPost_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest Post(VKParameters parameters)
        {
            return InvokeRequest(ref id_post, "post", parameters);
        }

        static Delegate GetReportComment_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_reportComment, n_ReportComment);
        }

        static IntPtr n_ReportComment(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.ReportComment(p));
        }

        /// <summary>
        /// Same pattern with the Java method reportComment; the string passed to InvokeRequest must
        /// match the name in this Register attribute.
        /// </summary>
        [Register("reportComment", RequestSignature, "GetReportComment_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest ReportComment(VKParameters @params)
        {
            return InvokeRequest(ref id_reportComment, "reportComment", @params);
        }

        static Delegate GetReportPost_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_reportPost, n_ReportPost);
        }

        static IntPtr n_ReportPost(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.ReportPost(p));
        }

        [Register("reportPost", RequestSignature, "GetReportPost_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest ReportPost(VKParameters @params)
        {
            return InvokeRequest(ref id_reportPost, "reportPost", @params);
        }

        static Delegate GetRepost_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_repost, n_Repost);
        }

        static IntPtr n_Repost(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.Repost(p));
        }

        /// <summary>
        /// Repost gets its own id_repost and cb_repost fields, so its cached ID and delegate never
        /// mix with Post's.
        /// </summary>
        [Register("repost", RequestSignature, "GetRepost_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest Repost(VKParameters @params)
        {
            return InvokeRequest(ref id_repost, "repost", @params);
        }

        static Delegate GetRestore_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_restore, n_Restore);
        }

        static IntPtr n_Restore(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.Restore(p));
        }

        [Register("restore", RequestSignature, "GetRestore_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest Restore(VKParameters @params)
        {
            return InvokeRequest(ref id_restore, "restore", @params);
        }

        static Delegate GetRestoreComment_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_restoreComment, n_RestoreComment);
        }

        static IntPtr n_RestoreComment(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.RestoreComment(p));
        }

        /// <summary>
        /// RestoreComment follows the same lazy lookup: it resolves restoreComment only on its
        /// first call.
        /// </summary>
        [Register("restoreComment", RequestSignature, "GetRestoreComment_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest RestoreComment(VKParameters @params)
        {
            return InvokeRequest(ref id_restoreComment, "restoreComment", @params);
        }

        static Delegate GetSavePost_Lcom_vk_sdk_api_VKParameters_Handler()
        {
            return CreateRequestHandler(ref cb_savePost, n_SavePost);
        }

        static IntPtr n_SavePost(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            return DispatchFromJava(jnienv, native__this, native__params, (wall, p) => wall.SavePost(p));
        }

        /// <summary>
        /// The last Java method bound here, using the same signature and cached-ID path as the
        /// rest.
        /// </summary>
        [Register("savePost", RequestSignature, "GetSavePost_Lcom_vk_sdk_api_VKParameters_Handler")]
        public virtual VKRequest SavePost(VKParameters @params)
        {
            // id_savePost stays zero until this first runs, after which InvokeRequest skips the
            // lookup.
            return InvokeRequest(ref id_savePost, "savePost", @params);
        }
    }
}
