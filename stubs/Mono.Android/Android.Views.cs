// Stand-in for Mono.Android's Android.Views and Android.Webkit namespaces: the view's lookup, click,
// layout-change, key, background and visibility members, the view group, the layout inflater, key
// events, the soft-input modes and the web view with its client, as far as BelmeMex and the Android
// front end (MomApp.Droid) call them. Plain bodies only: nothing is laid out or drawn here.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public View(Context context) { }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler Click;

        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        /// <summary>
        /// Always null in this stub; Mono.Android returns the Context the view runs in.
        /// </summary>
        public Context Context { get { return null; } }

        public virtual Drawable Background { get; set; }

        public virtual ViewStates Visibility { get; set; }

        /// <summary>
        /// Both lookups give null for any id in this stub; Android returns the view in this tree
        /// that has the id, or null when none has it.
        /// </summary>
        public View FindViewById(int id) { return null; }

        public T FindViewById<T>(int id) where T : View { return null; }

        public virtual void SetBackgroundResource(int resid) { }

        public virtual void SetOnKeyListener(IOnKeyListener l) { }

        public virtual bool CanScrollVertically(int direction) { return false; }

        [Register("android/view/View$OnKeyListener", "", "Android.Views.View/IOnKeyListenerInvoker")]
        public interface IOnKeyListener : IJavaObject
        {
            bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e);
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public int Bottom { get; set; }

            public int OldBottom { get; set; }
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View
    {
        protected ViewGroup(Context context) : base(context) { }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public abstract class LayoutInflater : Java.Lang.Object
    {
        public static LayoutInflater From(Context context) { return null; }

        public virtual View Inflate(int resource, ViewGroup root) { return null; }

        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot) { return null; }
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        /// <summary>
        /// Always Down in this stub, even for a key release; Android reports the event's own
        /// action, Up included.
        /// </summary>
        public KeyEventActions Action { get { return KeyEventActions.Down; } }
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    public enum Keycode
    {
        DpadCenter = 23,
        Enter = 66,
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 16,
        AdjustPan = 32,
    }
}

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : Android.Views.View
    {
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void LoadUrl(string url) { }
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public class WebViewClient : Java.Lang.Object
    {
        [Obsolete("deprecated")]
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) { return false; }
    }
}
