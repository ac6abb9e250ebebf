// Stand-in for Mono.Android's Android.Views and Android.Webkit namespaces (View, WebView).
// Plain bodies only.
using System;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public partial class WebView : Android.Views.View
    {
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
