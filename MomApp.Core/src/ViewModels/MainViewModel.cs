/*
 * Opens the main tabs: Feed and Chats always, and EmotionalSupport only when the IsNewTabEnabled
 * switch is on.
 */
namespace MomApp.Core.ViewModels
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using MvvmCross.Commands;
    using MvvmCross.Navigation;
    using Services;
    using Services.UserSettings;

    public class MainViewModel : BaseViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IFeatureSettings _featureSettings;

        public MainViewModel(
            IMvxNavigationService navigationService,
            IFeatureSettings featureSettings,
            ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _featureSettings = featureSettings;
        }

        public IMvxAsyncCommand ShowInitialViewModelsCommand =>
            new MvxAsyncCommand(ShowInitialViewModelsAsync);

        private async Task ShowInitialViewModelsAsync()
        {
            // Every navigation starts here, in list order, before any is awaited; WhenAll then
            // waits for all of them and surfaces any failure.
            var tabs = new List<Task>
            {
                _navigationService.Navigate<FeedViewModel>(),
                _navigationService.Navigate<ChatsViewModel>()
            };

            // The switch is read each time the command runs, not at construction.
            if (_featureSettings.IsNewTabEnabled)
            {
                tabs.Add(_navigationService.Navigate<EmotionalSupportViewModel>());
            }

            await Task.WhenAll(tabs);
        }
    }
}
