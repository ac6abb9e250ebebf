/*
 * Entry screen of the emotional support section. Each time the view appears it opens the tutorial
 * while the user setting asks for it. Its command opens the news and psychotherapist screens
 * together.
 */
namespace MomApp.Core.ViewModels
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Model;
    using MvvmCross.Commands;
    using MvvmCross.Navigation;
    using Services;
    using Services.UserSettings;

    public class EmotionalSupportViewModel : BaseViewModel
    {

        private readonly IMvxNavigationService _navigationService;
        private readonly IUserSettings _userSettings;

        public EmotionalSupportViewModel(
            IMvxNavigationService navigationService,
            IUserSettings userSettings,
            ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _userSettings = userSettings;
        }

        /// <summary>
        /// A new command is created on every read of this property.
        /// </summary>
        public IMvxAsyncCommand ShowInitialViewModelsCommand =>
            new MvxAsyncCommand(ShowInitialViewModelsAsync);

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            ShowTutorialIfNeeded();
        }

        private void ShowTutorialIfNeeded()
        {
            if (_userSettings.NeedShowEmotionalSupportTutorial)
            {
                _navigationService.Navigate<TutorialViewModel, TutorialType>(TutorialType.EmotionalSupport);
            }
        }

        private async Task ShowInitialViewModelsAsync()
        {
            // Both navigations start before either is awaited, and the task completes only when
            // both have.
            await Task.WhenAll(new List<Task>
            {
                _navigationService.Navigate<NewsViewModel>(),
                _navigationService.Navigate<PsychotherapistsViewModel>()
            });
        }
    }
}
