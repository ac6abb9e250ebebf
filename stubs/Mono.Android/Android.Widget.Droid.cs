// Stand-in for what the Android front end (002_MomAppDroid) calls of Mono.Android's Android.Widget:
// the text, edit, button, image and layout widgets and the date picker. Plain bodies only.
using System;
using Android.Runtime;

namespace Android.Widget
{
    public partial class ImageView
    {
        public virtual void SetImageResource(int resId) { }
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public class ImageButton : ImageView
    {
        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : Android.Views.View
    {
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Text { get; set; }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : Android.Views.ViewGroup
    {
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/DatePicker", DoNotGenerateAcw = true)]
    public class DatePicker : Android.Views.View
    {
        protected DatePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
