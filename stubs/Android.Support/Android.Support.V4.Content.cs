// Stand-in for Xamarin.Android.Support.Compat's Android.Support.V4.Content (not served here):
// ContextCompat's permission check. Plain body only.
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.Content
{
    public class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) { return Permission.Denied; }
    }
}
