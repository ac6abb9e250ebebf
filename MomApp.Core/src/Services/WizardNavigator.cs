/*
 * Picks the screen that follows the current one in the sign-up flow, from the current view model's
 * place in a fixed order and from flags in the user settings. Each rule checks that the current
 * page comes before a step and that the step is still needed. The first rule that matches opens
 * that step and closes the current page, but the feed page stays open beneath the profile,
 * children and interests steps. When no rule matches, the current page is simply closed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace MomApp.Core.Services
{
    public class WizardNavigator : IWizardNavigator
    {
        private readonly IUserSettings _userSettings;
        private readonly IMvxNavigationService _navigationService;
        private readonly IPlatform _platform;

        /// <summary>
        /// Only positions in this list count; a type not in it gets index -1 and is handled like
        /// the earliest pages.
        /// </summary>
        private readonly List<System.Type> _viewModelOrders = new List<System.Type>
        {
            typeof(SplashViewModel),
            typeof(LoginViewModel),
            typeof(GeoViewModel),
            typeof(FeedViewModel),
            typeof(CreateProfileViewModel),
            typeof(ChildrenViewModel),
            typeof(InterestsViewModel)
        };

        public WizardNavigator(IUserSettings userSettings, IMvxNavigationService navigationService, IPlatform platform)
        {
            _userSettings = userSettings;
            _navigationService = navigationService;
            _platform = platform;
        }

        public async Task NavigateToNextPage(IMvxViewModel currentPage)
        {
            var index = _viewModelOrders.IndexOf(currentPage.GetType());
            // From splash or login (index 0 or 1), the geo step comes first when it is needed,
            // opened with false as its parameter.
            if (index < 2 && _userSettings.IsNeedOpenGeoDialog)
            {
                await _navigationService.Navigate<GeoViewModel, bool>(false);
                
                await _navigationService.Close(currentPage);

                return;
            }

            // Every page up to geo returns from this branch: iOS goes to the main screen and other
            // platforms to the feed, so only index 3 and later reach the checks below.
            if (index < 3)
            {
                if (_platform.OS == OS.Ios)
                {
                    await _navigationService.Navigate<MainViewModel>();
                }
                else
                {
                    await _navigationService.Navigate<FeedViewModel>();
                }

                await _navigationService.Close(currentPage);

                return;
            }

            // From the feed (index 3), with IsNeedCreateProfile true, the profile page opens over
            // the feed; with it false, the children and interests checks follow.
            if (index < 4 && _userSettings.IsNeedCreateProfile)
            {
                await _navigationService.Navigate<CreateProfileViewModel>();
                if (currentPage.GetType() != typeof(FeedViewModel))
                {
                    await _navigationService.Close(currentPage);
                }

                return;
            }

            // The children and interests steps are offered only while the user is new.
            if (index < 5 && _userSettings.IsNeedAddChildren && _userSettings.IsNewUser)
            {
                await _navigationService.Navigate<ChildrenViewModel>();
                if (currentPage.GetType() != typeof(FeedViewModel))
                {
                    await _navigationService.Close(currentPage);
                }

                return;
            }

            if (index < 6 && _userSettings.IsNeedAddInterests && _userSettings.IsNewUser)
            {
                await _navigationService.Navigate<InterestsViewModel>();
                if (currentPage.GetType() != typeof(FeedViewModel))
                {
                    await _navigationService.Close(currentPage);
                }

                return;
            }

            // After interests, or when no step is still needed, the page closes and nothing new
            // opens.
            await _navigationService.Close(currentPage);
        }
    }
}
