/*
 * Backs the login page with one command per social provider and one test login. Each command's
 * CanExecute reads an IFeatureSettings switch, and the test command also needs a non-empty
 * TestUserId. Every command runs the shared Login, which registers the chosen manager in the IoC
 * container and then starts that manager's login.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MvvmCross;
using MvvmCross.Commands;

namespace MomApp.Core.ViewModels
{
    public class LoginViewModel : BaseAuthViewModel
    {
        private readonly IFeatureSettings _featureSettings;
        private readonly IFakeSocialManager _fakeSocialManager;
        private string _testUserId;
        private IMvxAsyncCommand _testLoginCommand;

        public LoginViewModel(IWizardNavigator wizardNavigator,
            IUserSettings userSettings,
            IFeatureSettings featureSettings,
            IPushNotificationManager pushNotificationManager,
            IPlatform platform,
            IFacebookManager facebookManager,
            IVkManager vkManager,
            IGoogleManager googleManager,
            IOkManager okManager,
            IFakeSocialManager fakeSocialManager,
            ILogger logger)
            : base(
            wizardNavigator,
            userSettings,
            pushNotificationManager,
            platform,
            facebookManager,
            vkManager,
            googleManager,
            okManager,
            fakeSocialManager,
            logger)
        {
            _featureSettings = featureSettings;
            // Kept here as well as in the base because the test command calls the fake manager's
            // Login with an id, unlike the other managers' parameterless Login.
            _fakeSocialManager = fakeSocialManager;
        }

        // The test-login button takes its Enabled from TestLoginCommand, so a new id announces a change of CanExecute.
        public string TestUserId
        {
            get => _testUserId;
            set
            {
                _testUserId = value;
                // Reading TestLoginCommand creates the cached command on first use, so the bound
                // button re-checks CanExecute.
                TestLoginCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// A new command is built on each read, and its CanExecute reads the switch whenever it is
        /// asked, so a changed switch shows on the next evaluation.
        /// </summary>
        public IMvxAsyncCommand FacebookLoginCommand =>
            new MvxAsyncCommand(() => Login(FacebookManager, FacebookManager.Login), () => _featureSettings.IsFacebookLoginEnabled);

        public IMvxAsyncCommand VkLoginCommand =>
            new MvxAsyncCommand(() => Login(VkManager, VkManager.Login), () => _featureSettings.IsVkLoginEnabled);

        public IMvxAsyncCommand OkLoginCommand =>
            new MvxAsyncCommand(() => Login(OkManager, OkManager.Login), () => _featureSettings.IsOkLoginEnabled);

        public IMvxAsyncCommand GoogleLoginCommand =>
            new MvxAsyncCommand(() => Login(GoogleManager, GoogleManager.Login), () => _featureSettings.IsGoogleLoginEnabled);

        /// <summary>
        /// Cached, unlike the others, so that RaiseCanExecuteChanged from TestUserId reaches the
        /// instance the button is bound to; for example, with the fake switch on, an empty id
        /// disables it and 42 enables it.
        /// </summary>
        public IMvxAsyncCommand TestLoginCommand => _testLoginCommand ?? (_testLoginCommand =
            new MvxAsyncCommand(() => Login(_fakeSocialManager, () => _fakeSocialManager.Login(TestUserId)),
                () => _featureSettings.IsFakeLoginEnabled && !string.IsNullOrEmpty(TestUserId)));

        // The manager the user signs in with serves the session, as SplashViewModel registers it;
        // its LoginSucceeded ends in OnLoginSucceeded.
        private async Task Login(ISocialManager socialManager, Func<Task> login)
        {
            try
            {
                // Registered before login runs, so the singleton is already in place when the
                // manager reports success; an exception from either step is logged and not
                // rethrown, so the command finishes normally.
                Mvx.IoCProvider.RegisterSingleton(socialManager);
                await login();
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }
    }
}
