/*
 * Checks and requests the fine-location permission and reads the device's last known position. A
 * request subscribes to the front activity's permission results and raises
 * PermissionResultRequested only for its own request code. The position is cached after the first
 * successful read. GetUserLocation loads it lazily and LoadUserLocation refreshes it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using MomApp.Core.Common;
using MomApp.Droid.Views;
using Location = MomApp.Core.Model.Location;

namespace MomApp.Droid.Services
{
    // The location permission is asked on the activity in front, whose BaseView reports the answer.
    public class AndroidGeoLocationManager : IGeoLocationManager
    {
        /// <summary>
        /// Tells this manager's permission answer apart from other results that the activity
        /// reports.
        /// </summary>
        private const int RequestCode = 1001;
        private const string LocationPermission = "android.permission.ACCESS_FINE_LOCATION";

        private Location _location;

        public event Action<bool> PermissionResultRequested;

        // Read after a refusal: the system shows no rationale once the user has asked not to be asked again.
        public bool IsGeoPermissionRequestBanned =>
            !ActivityCompat.ShouldShowRequestPermissionRationale(AndroidGlobals.CurrentActivity, LocationPermission);

        public bool GeoPermissionIsGranted() =>
            ContextCompat.CheckSelfPermission(Application.Context, LocationPermission) == Permission.Granted;

        public void RequestPermission()
        {
            var activity = AndroidGlobals.CurrentActivity;
            if (activity is IBaseView view)
            {
                // Removing the handler before adding it means repeated requests on the same
                // activity call the handler only once.
                view.PermissionResultRequested -= OnPermissionResult;
                view.PermissionResultRequested += OnPermissionResult;
            }

            ActivityCompat.RequestPermissions(activity, new[] { LocationPermission }, RequestCode);
        }

        public void OpenApplicationSettings()
        {
            // Opens this app's details page in the system settings, where the user can grant the
            // permission after refusing it for good.
            var intent = new Intent("android.settings.APPLICATION_DETAILS_SETTINGS",
                Android.Net.Uri.FromParts("package", Application.Context.PackageName, null));
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }

        public void LoadUserLocation()
        {
            var locationManager = (LocationManager)Application.Context.GetSystemService(Context.LocationService);
            // Tries the network provider first, then GPS. Either one may have no fix.
            var location = locationManager.GetLastKnownLocation(LocationManager.NetworkProvider)
                           ?? locationManager.GetLastKnownLocation(LocationManager.GpsProvider);
            // When both providers give null, any position stored earlier stays.
            if (location != null)
            {
                _location = new Location { Latitude = location.Latitude, Longitude = location.Longitude };
            }
        }

        public Location GetUserLocation()
        {
            // Loads only when nothing is cached, so the first position is returned until
            // LoadUserLocation runs again. Returns null if no provider ever had a fix.
            if (_location == null)
            {
                LoadUserLocation();
            }

            return _location;
        }

        private void OnPermissionResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == RequestCode)
            {
                // An empty result array, as after an interrupted request, counts as a refusal.
                PermissionResultRequested?.Invoke(grantResults.Length > 0 && grantResults[0] == Permission.Granted);
            }
        }
    }
}
