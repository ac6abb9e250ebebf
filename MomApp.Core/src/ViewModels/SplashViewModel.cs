/*
 * Decides at launch whether a stored social login can be resumed. The constructor starts the local
 * HTTP web server and subscribes the network manager. On each appearance every social manager
 * enabled in the feature settings is initialised, and the first one that reports a login is
 * registered in IoC. Its internal token is refreshed if the stored expiry has passed. Success ends
 * in OnLoginSucceeded; a failed refresh logs out, and both that case and the no-login case end on
 * the login screen.
 */
using MomApp.Core.Helpers;
using MomApp.Core.Model;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.HttpWebServer;
using MomApp.Core.Services.UserSettings;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using MomApp.Core.Common;
using MvvmCross;
using MvvmCross.Navigation;
using MomApp.Core.Model.Social.GoogleLogin;
using MomApp.Core.Services.WebServices.WebApi;

namespace MomApp.Core.ViewModels
{
    public class SplashViewModel : BaseAuthViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IUserSettings _userSettings;
        private readonly IFeatureSettings _featureSettings;

        public SplashViewModel(IMvxNavigationService navigationService,
            IWizardNavigator wizardNavigator,
            IUserSettings userSettings,
            IFeatureSettings featureSettings,
            IPushNotificationManager pushNotificationManager,
            IPlatform platform,
            IFacebookManager facebookManager,
            IVkManager vkManager,
            IGoogleManager googleManager,
            IOkManager okManager,
            IFakeSocialManager fakeSocialManager,
            IHttpWebServer httpWebServer,
            INetworkManager networkManager,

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
            _navigationService = navigationService;
            _userSettings = userSettings;
            _featureSettings = featureSettings;

            httpWebServer.Start();
            Logger.LogInfo("Init Http Web Server", LogCategory.Default);

            networkManager.Subscribe();
        }

        #region Overrides of MvxViewModel

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            // The managers are checked in list order (Facebook, VK, OK, Google, fake), so that
            // order decides which one wins when several report a login.
            var currentSocialManager = await GetCurrentSocialManager();
            if (currentSocialManager != null)
            {
                // The variable is typed ISocialManager, so later resolutions of that interface
                // return this instance.
                Mvx.IoCProvider.RegisterSingleton(currentSocialManager);
                var isUpdateInternalTokenSuccess = await UpdateInternalTokenIfNeeded(currentSocialManager);
                if (isUpdateInternalTokenSuccess)
                {
                    // Returning here skips the navigation to the login screen at the end of the
                    // method.
                    OnLoginSucceeded();
                    return;
                }

                // After logout, control falls through to the navigation to LoginViewModel below.
                Mvx.IoCProvider.Resolve<IUserManager>().Logout();

                Analytics.TrackEvent($"SplashViewModel: logout after fail update token");
                Logger.LogInfo($"{this.GetType().Name} - logout after fail update token", LogCategory.Auth);
            }
            await _navigationService.Navigate<LoginViewModel>();
        }

        private async Task<ISocialManager> GetCurrentSocialManager()
        {
            var socialNetworkManagers = await GetAndInitAllEnabledSocialManagers();
            // Returns null when none of the managers reports a login, or when no provider is
            // enabled.
            return socialNetworkManagers.FirstOrDefault(manager => manager.IsLogin);
        }

        private async Task<List<ISocialManager>> GetAndInitAllEnabledSocialManagers()
        {
            Logger.LogInfo($"{GetType().Name} - GetAndInitAllEnabledSocialManagers - begin", LogCategory.Auth);

            var socialManagers = new List<ISocialManager>();
            // Each enabled manager is added and then initialised in turn, and each Init is awaited
            // before the next provider is checked.
            if (_featureSettings.IsFacebookLoginEnabled)
            {
                socialManagers.Add(FacebookManager);

                await FacebookManager.Init();
            }

            if (_featureSettings.IsVkLoginEnabled)
            {
                socialManagers.Add(VkManager);

                await VkManager.Init();
            }

            if (_featureSettings.IsOkLoginEnabled)
            {
                socialManagers.Add(OkManager);

                await OkManager.Init();
            }

            if (_featureSettings.IsGoogleLoginEnabled)
            {
                socialManagers.Add(GoogleManager);


                // Google runs a full Init only when the internal token has expired or no Google
                // access token is cached. Otherwise the cached token is handed to the manager and
                // no Init runs.
                if (IsNeedUpdateInternalToken || string.IsNullOrEmpty(_userSettings.LastGoogleAccessToken))
                {
                    Logger.LogInfo($"{GetType().Name} - GoogleManager.Init() - begin", LogCategory.Auth);

                    // The old token is cleared before Init so that it is not reused afterwards.
                    _userSettings.LastGoogleAccessToken = string.Empty;

                    // Init runs inside a thread-pool task, which is passed to DevTool.MeasureCode
                    // together with a label and awaited.
                    await DevTool.MeasureCode(Task.Run(async () =>
                    {
                        await GoogleManager.Init();
                    }), "SplashViewModel: GoogleManager.Init()");

                    Logger.LogInfo($"{GetType().Name} - GoogleManager.Init() - end", LogCategory.Auth);
                }
                else
                {
                    GoogleManager.SetCachedAccessToken(_userSettings.LastGoogleAccessToken);
                }
            }

            if (_featureSettings.IsFakeLoginEnabled)
            {
                socialManagers.Add(FakeSocialManager);

                await FakeSocialManager.Init();
            }

            Logger.LogInfo($"{GetType().Name} - GetAndInitAllEnabledSocialManagers - end", LogCategory.Auth);

            return socialManagers;
        }

        private async Task<bool> UpdateInternalTokenIfNeeded(ISocialManager socialManager)
        {
            // Reading the property once means the logged value and the branch taken rest on the
            // same clock reading.
            var isNeedUpdateInternalToken = IsNeedUpdateInternalToken;
            Logger.LogInfo($"{GetType().Name} - UpdateInternalTokenIfNeeded - Is need: {isNeedUpdateInternalToken}", LogCategory.Auth);
            if (!isNeedUpdateInternalToken)
            {
                // A token that has not expired counts as success without calling the social
                // manager.
                return true;
            }

            return await socialManager.UpdateInternalToken();

        }

        #endregion

        /// <summary>
        /// The comparison is strict, so when the current local time equals TokenExpires exactly, no
        /// refresh is triggered.
        /// </summary>
        private bool IsNeedUpdateInternalToken => DateTime.Now > _userSettings.TokenExpires;
    }
}
