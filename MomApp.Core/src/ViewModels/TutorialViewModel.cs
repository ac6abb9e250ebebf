/*
 * Shows one tutorial overlay chosen by the TutorialType passed to Prepare, with one visibility
 * flag per overlay. The Feed tutorial has two steps: tapping like swaps the like hint for the
 * dislike hint, and tapping dislike clears IsFirstStart and closes the screen. Tapping the match
 * or emotional-support overlay clears its own first-time flag in user settings and closes the
 * screen. An analytics event is sent on each appearance.
 */
using MomApp.Core.Extensions;
using MomApp.Core.Helpers;
using MomApp.Core.Model;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MvvmCross.Commands;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Navigation;
using PropertyChanged;

namespace MomApp.Core.ViewModels
{
    [AddINotifyPropertyChangedInterface]
    public class TutorialViewModel : BaseViewModel<TutorialType>
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IUserSettings _userSettings;
        private readonly IAnalytics _analytics;

        private bool _likeVisibility;
        private bool _dislikeVisibility;
        private bool _matchVisibility;
        private bool _emotionalSupportVisibility;

        public TutorialViewModel(IMvxNavigationService navigationService, IUserSettings userSettings, IAnalytics analytics, ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _userSettings = userSettings;
            _analytics = analytics;
        }

        public bool LikeVisibility
        {
            get => _likeVisibility;
            set => SetProperty(ref _likeVisibility, value);
        }

        public bool DislikeVisibility
        {
            get => _dislikeVisibility;
            set => SetProperty(ref _dislikeVisibility, value);
        }

        public bool MatchVisibility
        {
            get => _matchVisibility;
            set => SetProperty(ref _matchVisibility, value);
        }

        public bool EmotionalSupportVisibility
        {
            get => _emotionalSupportVisibility;
            set => SetProperty(ref _emotionalSupportVisibility, value);
        }

        public IMvxCommand ClickLikeCommand => new MvxCommand(ClickLike);

        public IMvxCommand ClickDislikeCommand => new MvxCommand(ClickDislike);

        public IMvxCommand ClickMatchCommand => new MvxCommand(ClickMatch);

        public IMvxCommand ClickEmotionalSupportCommand => new MvxCommand(ClickEmotionalSupport);

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            _analytics.SendEvent("Tutorial");
        }

        public override void Prepare(TutorialType tutorialType)
        {
            base.Prepare(tutorialType);

            // Only the flag matching the type becomes true; Chats, for example, shows only the
            // match overlay. Dislike always starts hidden because it is the second Feed step. Any
            // other type leaves all four flags false.
            LikeVisibility = tutorialType == TutorialType.Feed;
            DislikeVisibility = false;
            MatchVisibility = tutorialType == TutorialType.Chats;
            EmotionalSupportVisibility = tutorialType == TutorialType.EmotionalSupport;
        }

        /// <summary>
        /// Nothing is persisted at this step, so leaving after the like tap keeps IsFirstStart set.
        /// </summary>
        private void ClickLike()
        {
            LikeVisibility = false;
            DislikeVisibility = true;
        }

        private void ClickDislike()
        {
            DislikeVisibility = false;
            // IsFirstStart is cleared only here, at the last Feed step, before the screen closes.
            _userSettings.IsFirstStart = false;
            _navigationService.Close(this);
        }

        private void ClickMatch()
        {
            // Each remaining handler clears just the one flag for its own tutorial type, so the
            // other tutorials can still be shown later.
            _userSettings.IsFirstMatch = false;
            _navigationService.Close(this);
        }

        private void ClickEmotionalSupport()
        {
            _userSettings.NeedShowEmotionalSupportTutorial = false;
            _navigationService.Close(this);
        }
    }
}
