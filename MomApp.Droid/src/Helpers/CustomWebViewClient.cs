/*
 * WebView client that loads each navigated URL with LoadUrl on the same WebView and returns true
 * to mark the navigation as handled.
 */
using Android.Webkit;

namespace MomApp.Droid.Helpers
{
    public class CustomWebViewClient : WebViewClient
    {
        [System.Obsolete("deprecated")]
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            view.LoadUrl(url);
            return true;
        }
    }
}
