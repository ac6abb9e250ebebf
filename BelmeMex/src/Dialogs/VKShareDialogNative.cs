/*
 * Binds an existing Java dialog fragment class to managed code so the share delegate can reach its
 * hosting activity and resources. The JNI class reference and constructor ID are looked up once
 * and cached in static fields. The constructor creates the Java object only when none exists yet.
 * The two interface members return the fragment's own Activity and Resources.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using System;

namespace BelmeMex.Dialogs
{
    [Register("com/vk/sdk/dialogs/VKShareDialogNative", DoNotGenerateAcw = true)]
    public class VKShareDialogNative : DialogFragment, VKShareDialogDelegate.IDialogFragmentI
    {
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;

        internal static IntPtr class_ref
        {
            // FindClass fills java_class_handle on first use and returns the cached reference
            // afterwards.
            get { return JNIEnv.FindClass("com/vk/sdk/dialogs/VKShareDialogNative", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(VKShareDialogNative); }
        }

        protected VKShareDialogNative(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public VKShareDialogNative()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object and managed code only wraps it,
            // so no second Java instance is made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // A managed subclass is created through its own Java type, so that type is
            // instantiated instead of this base class.
            if (GetType() != typeof(VKShareDialogNative))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            if (id_ctor == IntPtr.Zero)
            {
                // The no-argument constructor ID is looked up once and reused on later
                // instantiations.
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            }
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// These explicit implementations give the delegate base.Activity and base.Resources
        /// through the interface.
        /// </summary>
        Activity VKShareDialogDelegate.IDialogFragmentI.Activity
        {
            get { return base.Activity; }
        }

        Resources VKShareDialogDelegate.IDialogFragmentI.Resources
        {
            get { return base.Resources; }
        }
    }
}
