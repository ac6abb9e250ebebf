/*
 * Base for login screens. It holds five social login managers and attaches one shared handler to
 * the LoginSucceeded event of each. Success from any provider therefore runs the same steps: mark
 * the user logged in, load the profile, advance the wizard, subscribe to push notifications, and
 * tag the push registration with the stored user id. The steps run on a thread-pool task wrapped
 * in DevTool.MeasureCode under a fixed label.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Helpers;
using MomApp.Core.Model.Social;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MvvmCross;

namespace MomApp.Core.ViewModels
{
    public abstract class BaseAuthViewModel : BaseViewModel
    {
        private readonly IWizardNavigator _wizardNavigator;
        private readonly IUserSettings _userSettings;
        private readonly IPushNotificationManager _pushNotificationManager;
        /// <summary>
        /// Set true at the start of login handling, before the profile has loaded, and readable by
        /// subclasses.
        /// </summary>
        protected bool IsUserLogin;

        protected BaseAuthViewModel(IWizardNavigator wizardNavigator, IUserSettings userSettings, IPushNotificationManager pushNotificationManager,
            IPlatform platform, ISocialManager facebookManager, ISocialManager vkManager, IGoogleManager googleManager, 
            ISocialManager okManager, ISocialManager fakeSocialManager, ILogger logger) : base(logger)
        {
            _wizardNavigator = wizardNavigator;
            _userSettings = userSettings;
            _pushNotificationManager = pushNotificationManager;
            
            FacebookManager = facebookManager;
            // Handlers are attached here and not removed in this class, so each manager keeps a
            // reference to this view model.
            FacebookManager.LoginSucceeded += OnLoginSucceeded;

            VkManager = vkManager;
            OkManager = okManager;
            GoogleManager = googleManager;
            FakeSocialManager = fakeSocialManager;
            VkManager.LoginSucceeded += OnLoginSucceeded;
            GoogleManager.LoginSucceeded += OnLoginSucceeded;
            OkManager.LoginSucceeded += OnLoginSucceeded;
            FakeSocialManager.LoginSucceeded += OnLoginSucceeded;
        }

        public ISocialManager FacebookManager { get; }
        public ISocialManager VkManager { get; }
        public ISocialManager OkManager { get; }
        public IGoogleManager GoogleManager { get; set; }
        public ISocialManager FakeSocialManager { get; }

        /// <summary>
        /// async void because it is an event handler. Whoever raises LoginSucceeded does not wait
        /// for the sequence to finish.
        /// </summary>
        protected async void OnLoginSucceeded()
        {
            await DevTool.MeasureCode(Task.Run(async () =>
            {
                Logger.LogInfo($"{GetType().Name} - OnLoginSucceeded - begin", LogCategory.Auth);

                IsUserLogin = true;
                // Profile loading finishes before navigation starts, and navigation finishes
                // before push subscription, because each step is awaited in turn.
                await Mvx.IoCProvider.Resolve<IProfileManager>().LoadProfile();                        
                await _wizardNavigator.NavigateToNextPage(this);
                _pushNotificationManager.Subscribe();
                // The user id is read from settings after the profile load, under the tag key
                // "UserId".
                _pushNotificationManager.SendTags("UserId", _userSettings.UserId);
                
                Logger.LogInfo($"{GetType().Name} - OnLoginSucceeded - end", LogCategory.Auth);                
            }), "BaseAuthViewModel: OnLoginSucceeded()");
        }
    }
}
