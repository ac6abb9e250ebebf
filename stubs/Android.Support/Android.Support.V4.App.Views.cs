// Stand-in for what the Android front end calls of Xamarin.Android.Support.Fragment and .Compat's
// Android.Support.V4.App (not served here): the support fragment's view members and ActivityCompat's
// permission calls. Plain bodies only.
using Android.App;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public partial class Fragment
    {
        public Fragment() { }

        public View View { get { return null; } }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
    }

    public class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) { }

        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) { return false; }
    }
}
