// Stand-in for Mono.Android's Android.Content and Android.Content.Res namespaces (Context, Intent,
// the dialog interfaces, Resources). Plain bodies only.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract partial class Context : Java.Lang.Object
    {
        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
        public Intent() { }

        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
    public interface IDialogInterface : IJavaObject
    {
    }

    [Register("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
        void OnDismiss(IDialogInterface dialog);
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object
    {
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
