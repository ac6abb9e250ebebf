/*
 * Backs a settings screen whose age range, search radius and show-men flag read and write straight
 * through IUserSettings. The two notification flags are kept in fields instead. On every
 * appearance they are reloaded from the notification data manager, and on disappearance they are
 * sent back to it, followed by analytics for distance and ages. The text properties AgeRangeText
 * and MaxDistanceText are refreshed only by the MinAge, MaxAge and MaxDistance setters, so
 * bindings should write through those wrappers. Commands are built anew on each read and hand off
 * to the navigation, user, rating and email services.
 */
using MomApp.Core.Resources;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MvvmCross.Commands;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Navigation;
using PropertyChanged;
using System;
using System.Threading.Tasks;
using MomApp.Core.Common;
using MomApp.Core.Model.DataManager;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace MomApp.Core.ViewModels
{
    [AddINotifyPropertyChangedInterface]
    public class SettingsViewModel : BaseViewModel
    {

        /// <summary>
        /// The constructor seeds these cached flags from user settings, and
        /// LoadNotificationSettings overwrites them with the values from the data manager.
        /// </summary>
        private bool _showMessageNotifications;
        private bool _showNewMatchesNotifications;
        private readonly IMvxNavigationService _navigationService;
        private readonly INotificationDataManager _notificationDataManager;
        private readonly IAnalytics _analytics;
        private readonly IUserSettings _userSettings;
        private readonly IEmailSender _emailSender;
        private readonly IRateAppService _rateAppService;
        private readonly IUserManager _userManager;
        private readonly IGeoLocationManager _geoLocationManager;
        private bool _isGeoOn;

        /// <summary>
        /// Bounds exposed for the distance control; MaxDistance passes values through without
        /// comparing against them.
        /// </summary>
        public const int MinMaxDistanceValue = 10;
        public const int MaxMaxDistanceValue = 100;

        /// <summary>
        /// These age bounds are instance fields rather than constants, and MinAge and MaxAge do not
        /// check values against them.
        /// </summary>
        public int MinAgeValue = 18;
        public int MaxAgeValue = 60;

        public SettingsViewModel(IMvxNavigationService navigationService, 
            IUserSettings userSettings,
            IEmailSender emailSender,
            IRateAppService rateAppService, 
            IUserManager userManager, 
            IAnalytics analytics, 
            IGeoLocationManager geoLocationManager, 
            INotificationDataManager notificationDataManager,
            IAppInfo appInfo,
            ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _userSettings = userSettings;
            _emailSender = emailSender;
            _rateAppService = rateAppService;
            _userManager = userManager;
            _analytics = analytics;
            _geoLocationManager = geoLocationManager;
            _notificationDataManager = notificationDataManager;

            // Going through the ShowMen setter writes the stored value back and also sends a
            // SettingsShowMen event each time this view model is constructed.
            ShowMen = _userSettings.ShowMen;
            // The fields are assigned directly so that construction skips the notification
            // setters, which would persist the value and send analytics.
            _showNewMatchesNotifications = _userSettings.ShowMatchNotifications;
            _showMessageNotifications = _userSettings.ShowMessageNotifications;
            AppVersion = appInfo.GetAppVersion();
        }

        /// <summary>
        /// Raw pass-through to the stored age with no change notification; MinAge and MaxAge wrap
        /// it and add the notifications.
        /// </summary>
        public float Min
        {
            get => _userSettings.MinAge;
            set => _userSettings.MinAge = value;
        }

        public float Max
        {
            get => _userSettings.MaxAge;
            set => _userSettings.MaxAge = value;
        }

        /// <summary>
        /// For MinAge 18 and MaxAge 60 this yields "18 — 60".
        /// </summary>
        public string AgeRangeText => $"{MinAge} — {MaxAge}";

        public float MinAge
        {
            get => Min;
            set
            {
                // The exact float comparison skips writing and notifying when the slider reports
                // the same value again.
                if (Min == value)
                {
                    return;
                }

                Min = value;

                RaisePropertyChanged(() => MinAge);
                // AgeRangeText has no setter, so it is announced here whenever either bound
                // changes.
                RaisePropertyChanged(() => AgeRangeText);
            }
        }

        public float MaxAge
        {
            get => Max;
            set
            {
                if (Max == value)
                {
                    return;
                }

                Max = value;

                RaisePropertyChanged(() => MaxAge);
                RaisePropertyChanged(() => AgeRangeText);
            }
        }

        /// <summary>
        /// Raw pass-through to the stored radius; MaxDistance wraps it and refreshes the distance
        /// text.
        /// </summary>
        public float Radius
        {
            get => _userSettings.Radius;
            set
            {
                _userSettings.Radius = value;
            }
        }

        /// <summary>
        /// A MaxDistance of 25 gives "км 25".
        /// </summary>
        public string MaxDistanceText => $"км {MaxDistance}";

        public float MaxDistance
        {
            get => Radius;
            set
            {
                if (Radius == value)
                {
                    return;
                }

                Radius = value;
                RaisePropertyChanged(() => MaxDistanceText);
            }
        }

        public bool ShowMen
        {
            get => _userSettings.ShowMen;
            set
            {
                _userSettings.ShowMen = value;
                // The value is sent as "True" or "False", on every assignment including the one
                // from the constructor.
                _analytics.SendEventWithParams("SettingsShowMen",
                    new Dictionary<string, string> {{"Value", value.ToString()}});
                RaisePropertyChanged(() => ShowMen);
            }
        }

        public bool IsGeoOn
        {
            get => _isGeoOn;
            set
            {
                _isGeoOn = value;
                RaisePropertyChanged(() => IsGeoOn);
            }
        }

        public bool MessageNotificationsOn
        {
            get => _showMessageNotifications;
            set
            {
                // SetProperty updates the field, and the line after it persists the value. The
                // analytics event below is sent on every assignment, even when the value is
                // unchanged.
                SetProperty(ref _showMessageNotifications, value);
                _userSettings.ShowMessageNotifications = value;
                RaisePropertyChanged(() => MessageNotificationsOn);

                _analytics.SendEvent(value ? "NotificationsMessagesAllow" : "NotificationsMessagesDiscard");
            }
        }

        public bool MatchNotificationsOn
        {
            get => _showNewMatchesNotifications;
            set
            {
                // Follows the same sequence as MessageNotificationsOn: cache the value, persist
                // it, notify, then send an allow or discard event.
                SetProperty(ref _showNewMatchesNotifications, value);
                _userSettings.ShowMatchNotifications = value;
                RaisePropertyChanged(() => MatchNotificationsOn);

                _analytics.SendEvent(value ? "NotificationsMatchesAllow" : "NotificationsMatchesDiscard");
            }
        }

        public string AppVersion { get; set; }

        /// <summary>
        /// The geo flag is refreshed from the current permission each time, since it can change
        /// while the screen is hidden. The Settings event is sent only after the notification
        /// settings have loaded.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            IsGeoOn = _geoLocationManager.GeoPermissionIsGranted();
            await LoadNotificationSettings();

            _analytics.SendEvent("Settings");
        }

        private async Task LoadNotificationSettings()
        {
            var notificationSettings = await _notificationDataManager.GetSettings();
            // The fields and user settings are assigned directly, which bypasses the setters and
            // so sends no allow or discard analytics during loading. The two property
            // notifications follow.
            _userSettings.ShowMatchNotifications = _showNewMatchesNotifications = notificationSettings.ShowMatches;
            _userSettings.ShowMessageNotifications = _showMessageNotifications = notificationSettings.ShowMessages;

            await RaisePropertyChanged(nameof(MatchNotificationsOn));
            await RaisePropertyChanged(nameof(MessageNotificationsOn));
        }

        /// <summary>
        /// The current flags are sent to the data manager first, and the analytics for the distance
        /// and age values are sent after that.
        /// </summary>
        public override async void ViewDisappeared()
        {
            base.ViewDisappeared();

            await SendNotificationSettings();
            SendAnalytics();
        }

        void SendAnalytics()
        {
            var eventParams = new Dictionary<string, string>
            {
                { "Distance", MaxDistance.ToString("####")}
            };
            _analytics.SendEventWithParams("SettingsDistanceSet", eventParams);

            eventParams = new Dictionary<string, string>
            {
                { "Age", MinAge.ToString("####")}
            };
            _analytics.SendEventWithParams("SettingsAgeMin", eventParams);

            eventParams = new Dictionary<string, string>
            {
                { "Age", MaxAge.ToString("####")}
            };
            _analytics.SendEventWithParams("SettingsAgeMax", eventParams);
        }

        /// <summary>
        /// Each read of a command property builds a new MvxCommand instance.
        /// </summary>
        public MvxCommand GoBackCommand => new MvxCommand(() => _navigationService.Close(this));

        public MvxCommand RateAppCommand => new MvxCommand(_rateAppService.ShowRateUsDialog);

        public MvxCommand DeleteAccountCommand => new MvxCommand(_userManager.DeleteAccount);

        /// <summary>
        /// Opens WebPageViewModel, passing the policy address as its string parameter.
        /// </summary>
        public IMvxCommand OpenPrivacyPolicyCommand => new MvxCommand(()
            => _navigationService.Navigate<WebPageViewModel, string>("https://service.example/privacy"));

        public IMvxCommand OpenLicenseCommand => new MvxCommand(()
            => _navigationService.Navigate<WebPageViewModel, string>("https://service.example/license"));

        public IMvxCommand ShowTutorialCommand => new MvxCommand(()
            => { });

        public IMvxCommand SendEmailCommand => new MvxCommand(SendEmail);

        public IMvxCommand InviteCommand => new MvxCommand(InviteMom);

        public IMvxCommand LogoutCommand => new MvxCommand(_userManager.Logout);

        private void SendEmail()
        {
            // The feedback carries the app version read at construction and the stored user id.
            _emailSender.SendFeedback(AppVersion, _userSettings.UserId);
        }

        private void InviteMom()
        {
            var eventParams = new Dictionary<string, string>
            {
                { "Source", "Settings" }
            };
            // The InviteSent event is tagged with its source before the invite screen is opened;
            // that navigation is not awaited.
            _analytics.SendEventWithParams("InviteSent", eventParams);

            _navigationService.Navigate<InviteViewModel>();
        }

        private async Task SendNotificationSettings()
        {
            // Built from the current property values, so any toggle made on this screen is what
            // gets sent.
            var notificationSettings = new NotificationSettings
            {
                ShowMatches = MatchNotificationsOn,
                ShowMessages = MessageNotificationsOn
            };
            await _notificationDataManager.SetSettings(notificationSettings);
        }
    }
}
