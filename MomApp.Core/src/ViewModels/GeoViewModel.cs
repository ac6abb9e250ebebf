/*
 * Asks for location permission, either as a wizard step or, when Prepare receives true, as a popup
 * over another screen. The request is raised automatically only on the first appearance, and only
 * while the settings want the dialog and it is not banned. The result arrives through the location
 * manager's event. Once permission is granted the screen closes itself as a popup or moves the
 * wizard on. After the dialog is banned the button opens the app settings instead, and the next
 * appearance checks the permission again.
 */
namespace MomApp.Core.ViewModels
{
    using System;
    using System.Threading.Tasks;
    using Common;
    using Model;
    using MvvmCross.Commands;
    using MvvmCross.Navigation;
    using MvvmCross.ViewModels;
    using Services;
    using Services.UserSettings;

    public class GeoViewModel : BaseViewModel<bool>
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IWizardNavigator _wizardNavigator;
        private readonly IUserSettings _userSettings;
        private readonly IGeoLocationManager _geoLocationManager;
        private readonly IAnalytics _analytics;
        /// <summary>
        /// Set when the app settings are opened; the next ViewAppeared re-checks permission and
        /// clears it.
        /// </summary>
        private bool _requestLocationPermission;
        private bool _isPopup;
        private IMvxCommand _enableGeolocationCommand;
        /// <summary>
        /// Limits the automatic request to the first appearance of this instance.
        /// </summary>
        private bool _isFirstShowing = true;

        public GeoViewModel(
           IMvxNavigationService navigationService,
           IWizardNavigator wizardNavigator,
           IUserSettings userSettings,
           IGeoLocationManager geoLocationManager,
           IAnalytics analytics,
           ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _wizardNavigator = wizardNavigator;
            _userSettings = userSettings;
            _geoLocationManager = geoLocationManager;
            _analytics = analytics;
            // The handler is removed in ViewDestroy, and only when the view is finishing.
            _geoLocationManager.PermissionResultRequested += OnLocationPermissionResultRequested;
        }

        /// <summary>
        /// The label follows the ban flag and is raised again when a denial updates that flag.
        /// </summary>
        public string EnableGeolocationButtonText => !_userSettings.IsGeoDialogBanned ? "включить геолокацию" : "Настроить";

        public IMvxCommand EnableGeolocationCommand => _enableGeolocationCommand ?? (_enableGeolocationCommand = new MvxCommand(EnableGeolocationExecute));

        public override void ViewCreated()
        {
            base.ViewCreated();
            _analytics.SendEvent("Geo");
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (_userSettings.IsNeedOpenGeoDialog && !_userSettings.IsGeoDialogBanned && _isFirstShowing)
            {
                _geoLocationManager.RequestPermission();
            }

            if (_requestLocationPermission)
            {
                GoNextIfLocationIsGranted();
            }

            _requestLocationPermission = false;
            _isFirstShowing = false;
        }

        public override void Prepare(bool isPopup)
        {
            _isPopup = isPopup;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing)
            {
                _geoLocationManager.PermissionResultRequested -= OnLocationPermissionResultRequested;
            }

            base.ViewDestroy(viewFinishing);
        }

        private void EnableGeolocationExecute()
        {
            if (_userSettings.IsGeoDialogBanned)
            {
                _geoLocationManager.OpenApplicationSettings();
                _requestLocationPermission = true;
            }
            else
            {
                _geoLocationManager.RequestPermission();
            }
        }

        private async void GoNextIfLocationIsGranted()
        {
            // Checked again here because this is reached both from the permission event and from
            // returning to the screen.
            if (!_geoLocationManager.GeoPermissionIsGranted())
            {
                return;
            }

            _userSettings.IsNeedOpenGeoDialog = false;

            if(_isPopup)
            {
                await _navigationService.Close(this);
            }
            else
            {
                await _wizardNavigator.NavigateToNextPage(this);
            }
        }

        private async void OnLocationPermissionResultRequested(bool isGranted)
        {
            if (isGranted)
            {
                // Granted results do their work inside Task.Run, off the thread that raised the
                // event, before moving on.
                await Task.Run(() =>
                {
                    _analytics.SendEvent("GeoAllow");
                    _geoLocationManager.LoadUserLocation();
                    _userSettings.IsNeedOpenGeoDialog = false;
                    GoNextIfLocationIsGranted();
                });
            }
            else
            {
                _analytics.SendEvent("GeoDiscard");
                // The ban flag is copied from the location manager, so the button switches to
                // opening settings once the system no longer offers the dialog.
                _userSettings.IsGeoDialogBanned = _geoLocationManager.IsGeoPermissionRequestBanned;
                await RaisePropertyChanged(nameof(EnableGeolocationButtonText));
            }
        }
    }
}
