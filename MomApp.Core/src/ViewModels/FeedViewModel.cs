/*
 * Drives a swipe-card feed of other mothers. Cards arrive in portions from the feed data manager
 * for the user's location. Each swipe, from the view's command or from a LikeDislikeMessage, likes
 * or dislikes the top card, removes it and tops the list up while fewer than three remain.
 * Analytics record advertisement cards shown and swiped and the seconds spent per swipe. A
 * notification dialog requested while the page is hidden waits until it next appears. The
 * remaining users are handed over for caching when the view is destroyed.
 */
namespace MomApp.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using Model;
    using Model.DataManager;
    using MvvmCross.Commands;
    using MvvmCross.Navigation;
    using MvvmCross.Plugin.Messenger;
    using MvvmCross.ViewModels;
    using Services;
    using Services.UserSettings;
    using Services.WebRequest.Exceptions;
    using Services.WebServices;
    using Common;

    public class FeedViewModel : BaseViewModel
    {
        private readonly IFeedDataManager _feedDataManager;
        private readonly INotificationService _notificationService;
        private readonly IUserSettings _userSettings;
        private readonly IChatService _chatService;
        private readonly IAlertManager _alertManager;
        private readonly INetworkChecker _networkChecker;
        private readonly IGeoLocationManager _geoLocationManager;
        private readonly IMvxNavigationService _navigationService;
        private readonly IAnalytics _analytics;
        private readonly IWizardNavigator _wizardNavigator;
        /// <summary>
        /// Delivers swipe messages on the main thread; disposed in ViewDestroy.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        /// <summary>
        /// Measures the time since the page appeared or since the previous swipe; null until the
        /// first ViewAppeared.
        /// </summary>
        private Stopwatch _timer;

        private MvxObservableCollection<MomItemViewModel> _moms;
        private bool _feedIsLoading;
        private bool _needShowNotification;
        private bool _momsTabIsVisible;
        private bool _mapTabIsVisible;
        private IMvxCommand<bool> _onCardExitedCommand;
        private bool _isPageActive;

        public FeedViewModel(
            IFeedDataManager feedDataManager,
            IChatService chatService,
            IAlertManager alertManager,
            INetworkChecker networkChecker,
            IGeoLocationManager geoLocationManager,
            IMvxNavigationService navigationService,
            IUserSettings userSettings,
            INotificationService notificationService,
            IMvxMessenger messenger,
            IAnalytics analytics,
            IWizardNavigator wizardNavigator,
            ILogger logger) : base(logger)
        {
            _feedDataManager = feedDataManager;
            _chatService = chatService;
            _alertManager = alertManager;
            _networkChecker = networkChecker;
            _geoLocationManager = geoLocationManager;
            _navigationService = navigationService;
            _userSettings = userSettings;
            _notificationService = notificationService;
            _analytics = analytics;
            _wizardNavigator = wizardNavigator;

            _token = messenger.SubscribeOnMainThread<LikeDislikeMessage>(LikeDislike);
            NeedShowNotification = false;
            MomsTabIsVisible = true;
        }

        public MvxObservableCollection<MomItemViewModel> Moms
        {
            get => _moms;
            set => SetProperty(ref _moms, value);
        }

        /// <summary>
        /// Changing this flips both hints, so the setter raises their names; it raises nothing for
        /// itself and does not compare with the old value.
        /// </summary>
        private bool FeedIsLoading
        {
            get => _feedIsLoading;
            set
            {
                _feedIsLoading = value;
                RaisePropertyChanged(nameof(ProgressBarIsVisible));
                RaisePropertyChanged(nameof(FeedEmptyHintIsVisible));
            }
        }

        /// <summary>
        /// Set when a notification dialog was asked for while the page was hidden; ViewAppeared
        /// shows the dialog then.
        /// </summary>
        private bool NeedShowNotification
        {
            get => _needShowNotification;
            set
            {
                _needShowNotification = value;
                RaisePropertyChanged(nameof(NeedShowNotification));
            }
        }

        /// <summary>
        /// The bar and the empty hint both require an empty list and differ only in the loading
        /// flag, so at most one shows: loading with no cards shows the bar, idle with no cards
        /// shows the hint, any card hides both.
        /// </summary>
        public bool ProgressBarIsVisible => FeedIsLoading && (Moms == null || Moms.Count == 0);

        public bool FeedEmptyHintIsVisible => !FeedIsLoading && (Moms == null || Moms.Count == 0);

        public bool MomsTabIsVisible
        {
            get => _momsTabIsVisible;
            set => SetProperty(ref _momsTabIsVisible, value);
        }

        public bool MapTabIsVisible
        {
            get => _mapTabIsVisible;
            set => SetProperty(ref _mapTabIsVisible, value);
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||: true when a profile must be created, or when the user
        /// is new and still needs children or interests.
        /// </summary>
        public bool NeedFillData => _userSettings.IsNeedCreateProfile || _userSettings.IsNeedAddChildren && _userSettings.IsNewUser ||
                                    _userSettings.IsNeedAddInterests && _userSettings.IsNewUser;

        /// <summary>
        /// The bool is true for a left swipe, which dislikes, and false for a right swipe, which
        /// likes.
        /// </summary>
        public IMvxCommand<bool> OnCardExitedCommand =>
            _onCardExitedCommand ?? (_onCardExitedCommand = new MvxCommand<bool>(OnCardExited));

        public IMvxCommand InviteCommand => new MvxCommand(InviteMom);

        public IMvxCommand MomsTabCommand => new MvxCommand(SwitchToMomsTab);

        public IMvxCommand MapTabCommand => new MvxCommand(SwitchToMapTab);

        public IMvxAsyncCommand FillDataCommand => new MvxAsyncCommand(NavigateToFillData);

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            _isPageActive = true;
            // The deferred dialog is shown while _isPageActive is already true, so it is not
            // deferred again.
            if (NeedShowNotification)
            {
                ShowNotificationDialog();
                NeedShowNotification = false;
            }
            // The chat service starts and the swipe timer begins only after the first load has
            // finished.
            await LoadMoms();
            await _chatService.InitAndStart();
            _timer = new Stopwatch();
            _timer.Start();
            _analytics.SendEvent("Feed");
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            _isPageActive = false;
            _timer?.Stop();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            if (Moms != null)
            {
                // Only the user models of the cards still in the list are passed for caching.
                _feedDataManager.CacheMoms(Moms.Select(momsItem => momsItem.User).ToList());
            }
            _token.Dispose();
        }

        private void OnCardExited(bool isLeft)
        {
            // With no card to act on nothing happens, and the timer keeps running.
            if (Moms.Count == 0)
            {
                return;
            }

            // The like or dislike and the advertisement event concern the top card, so they run
            // before it is removed.
            if (!isLeft)
            {
                LikeMom(Moms[0].ServerId);
            }
            else
            {
                DislikeMom(Moms[0].ServerId);
            }

            if (Moms[0].User.IsAdvertisementAccount)
            {
                _analytics.SendEventWithParams(
                        isLeft ? "AdvertisementDismatched" : "AdvertisementMatched", 
                        new Dictionary<string, string>
                        {
                            { "UserId", _userSettings.UserId }
                        });
            }

            Moms.RemoveAt(0);
            RaisePropertyChanged(nameof(Moms));
            RaisePropertyChanged(nameof(FeedEmptyHintIsVisible));

            // After removal the next card is on top; if it is an advertisement, its showing is
            // reported now.
            if (Moms.Count > 0 && Moms[0].User.IsAdvertisementAccount)
            {
                _analytics.SendEventWithParams(
                    "AdvertisementShowed", 
                    new Dictionary<string, string>
                    {
                        { "UserId", _userSettings.UserId }
                    });
            }

            LoadMomsIfNeed();
            _analytics.SendEvent(isLeft ? "FeedDislike" : "FeedLike");
            _timer?.Stop();
            // Elapsed seconds use the format "##.###": 2.5 seconds gives "2.5" and 0.25 seconds
            // gives ".25", since # places add no leading zero.
            _analytics.SendEventWithParams(
                "FeedActionTime", 
                new Dictionary<string, string>
                {
                    { "Time", _timer?.Elapsed.TotalSeconds.ToString("##.###")}
                });
            // A fresh stopwatch times the next swipe.
            _timer = new Stopwatch();
            _timer.Start();
        }

        public void LikeDislike(LikeDislikeMessage message)
        {
            // A message with IsLike true becomes a right swipe (isLeft false), taking the same
            // path as the card command.
            OnCardExited(!message.IsLike);
        }

        private async void LoadMomsIfNeed()
        {
            // Skipped while a load runs, so swipes during a load do not start a second one.
            if (!FeedIsLoading && Moms.Count < 3)
            {
                await LoadMoms();
            }
        }

        private async Task LoadMoms()
        {
            var momsSrc = await GetMomPortion();

            if (momsSrc == null)
            {
                return;
            }

            // Cards already in the list are dropped through Contains, so what counts as the same
            // card depends on MomItemViewModel's equality.
            var momList = momsSrc
                .Select(mom => new MomItemViewModel(mom, _navigationService))
                .Where(m => Moms?.Contains(m) != true).ToList();

            // An empty portion, whether offline or all duplicates, ends the load here and also
            // stops the refill chain below.
            if (!momList.Any())
            {
                return;
            }

            // Only when the list was empty does the first new card become the top one, so only
            // then is an advertisement showing reported.
            if (Moms == null || Moms.Count == 0)
            {
                if (momList[0].User.IsAdvertisementAccount)
                {
                    _analytics.SendEventWithParams(
                        "AdvertisementShowed", 
                        new Dictionary<string, string>
                        {
                            { "UserId", _userSettings.UserId }
                        });
                }
            }

            if (Moms == null)
            {
                Moms = new MvxObservableCollection<MomItemViewModel>(momList);
            }
            else
            {
                Moms.AddRange(momList);
            }
            await RaisePropertyChanged(nameof(Moms));
            await RaisePropertyChanged(nameof(FeedEmptyHintIsVisible));

            // Keeps loading while fewer than three cards remain: an empty list that receives two
            // new cards loads another portion, and loading stops once a portion brings no new
            // card.
            LoadMomsIfNeed();
        }

        private async Task<IEnumerable<User>> GetMomPortion()
        {
            // Set before the try so the finally block clears it on every return, the early ones
            // included.
            FeedIsLoading = true;

            try
            {
                // Offline gives an empty list rather than null, and shows no alert.
                if (!_networkChecker.NetworkIsAvailable)
                {
                    return new List<User>();
                }

                if (_geoLocationManager.GeoPermissionIsGranted())
                {
                    var location = _geoLocationManager.GetUserLocation();
                    return await _feedDataManager.GetMoms(location);
                }
                else
                {
                    // Without location permission the geo screen opens as a popup (true), and null
                    // tells LoadMoms to add nothing.
                    await _navigationService.Navigate<GeoViewModel, bool>(true);
                    return null;
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e);
                var errorCode = string.Empty;
                // Only an HttpRequestException adds its numeric status code to the alert title.
                if (e is HttpRequestException httpRequestException)
                {
                    errorCode = ((int)httpRequestException.StatusCode).ToString();
                }
                var errorTitleText = TextSource.GetText("FeedLoadingErrorTitle") + " " + errorCode;
                var errorDescriptionText = TextSource.GetText("FeedLoadingErrorDescription");
                _alertManager.Show(errorTitleText, errorDescriptionText);
                return null;
            }
            finally
            {
                FeedIsLoading = false;
            }
        }

        private async void LikeMom(string id)
        {
            // The popup is requested before the like is sent and regardless of its outcome.
            if (_userSettings.ShowNotificationsPopup)
            {
                ShowNotificationDialog();
            }
            try
            {
                await _feedDataManager.LikeMom(id);
            }
            catch (NativeWebRequestException)
            {
                // do nothing
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        private async void DislikeMom(string id)
        {
            try
            {
                await _feedDataManager.DislikeMom(id);
            }
            catch (NativeWebRequestException)
            {
                // do nothing
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        private void InviteMom()
        {
            _analytics.SendEventWithParams(
                "InviteSent", 
                new Dictionary<string, string>
                {
                    { "Source", "Feed" }
                });
            _navigationService.Navigate<InviteViewModel>();
        }

        private void ShowNotificationDialog()
        {
            // The popup setting is cleared only when the dialog is really shown; while the page is
            // hidden the request waits in NeedShowNotification.
            if (_isPageActive)
            {
                _notificationService.ShowNotificationDialog();
                _userSettings.ShowNotificationsPopup = false;
            }
            else
            {
                NeedShowNotification = true;
            }
        }

        private void SwitchToMomsTab()
        {
            // Tabs are exclusive: each switch hides the other tab first and does nothing if its
            // own tab is already visible.
            if (MomsTabIsVisible)
            {
                return;
            }

            MapTabIsVisible = false;
            MomsTabIsVisible = true;
        }

        private void SwitchToMapTab()
        {
            if (MapTabIsVisible)
            {
                return;
            }

            MomsTabIsVisible = false;
            MapTabIsVisible = true;
        }

        private async Task NavigateToFillData()
        {
            await _wizardNavigator.NavigateToNextPage(this);
        }
    }
}
