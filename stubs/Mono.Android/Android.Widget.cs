// Stand-in for Mono.Android's Android.Widget namespace (view widgets). BelmeMex only imports the
// namespace; the Android front end adds the widgets its views use.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public partial class ImageView : Android.Views.View
    {
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
