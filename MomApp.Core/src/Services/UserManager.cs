/*
 * Handles account deletion and logout. DeleteAccount shows a three-button alert, and its delete
 * button runs DeleteUser, which calls the delete service and then Logout. Logout clears the stored
 * user identity and session settings and stops the chat service. It then empties the feed and chat
 * caches, unsubscribes from push notifications and finally opens the login screen.
 */
using System.Collections.Generic;
using MomApp.Core.Common;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.Cache;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices;
using MomApp.Core.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace MomApp.Core.Services
{
    public class UserManager : IUserManager
    {
        private readonly ISocialManager _socialManager;
        private readonly IMvxNavigationService _navigationService;
        private readonly IUserSettings _userSettings;
        private readonly IDeleteUserService _deleteUserService;
        private readonly IPushNotificationManager _pushNotificationManager;
        private readonly IChatsCache _chatsCache;
        private readonly IFeedCache _feedCache;
        private readonly IChatService _chatService;
        private readonly IEmailSender _emailSender;
        private readonly IAlertManager _alertManager;
        private readonly ILogger _logger;

        public UserManager(ISocialManager socialManager, IMvxNavigationService navigationService, IUserSettings userSettings, IDeleteUserService deleteUserService, IPushNotificationManager pushNotificationManager, IChatsCache chatsCache, IFeedCache feedCache, IChatService chatService, IEmailSender emailSender, IAlertManager alertManager, ILogger logger)
        {
            _socialManager = socialManager;
            _navigationService = navigationService;
            _userSettings = userSettings;
            _deleteUserService = deleteUserService;
            _pushNotificationManager = pushNotificationManager;
            _chatsCache = chatsCache;
            _feedCache = feedCache;
            _chatService = chatService;
            _emailSender = emailSender;
            _alertManager = alertManager;
            _logger = logger;
        }

        public void DeleteAccount()
        {
            // Button order is: delete runs DeleteUser, cancel does nothing, and the third sends a
            // delete reason through the email sender.
            _alertManager.Show("Хотите удалить аккаунт?",
                "Очень жаль, что Вы уходите. Расскажите нам о причинах удаления профиля, и мы обязательно примем меры. Вы станете невидимым для других участников уже сейчас, а полное удаление произойдет через 3 месяца.",
                "Удалить", DeleteUser, "Отмена", null,
                "Написать разработчику", _emailSender.SendDeleteReason);
        }

        private void DeleteUser()
        {
            // Logout runs only if DeleteUser returns without throwing. A NativeWebRequestException
            // is swallowed silently and other exceptions are logged; either way the user stays
            // signed in.
            try
            {
                _deleteUserService.DeleteUser();
                Logout();
            }
            catch (NativeWebRequestException) { }
            catch (System.Exception ex)
            {
                _logger.LogError(ex);
            }
        }

        /// <summary>
        /// Also called by UnauthorizedUserManager when a token refresh fails.
        /// </summary>
        public void Logout()
        {
            _userSettings.UserId = null;
            _userSettings.InternalToken = null;
            // Setting the expiry to now marks any leftover token as already expired.
            _userSettings.TokenExpires = System.DateTime.Now;
            _userSettings.LastUser = null;
            _userSettings.Profile = null;
            // Both notification preferences are reset to on, so the next user starts with them
            // enabled.
            _userSettings.ShowMatchNotifications = true;
            _userSettings.ShowMessageNotifications = true;
            _socialManager.Logout();
            _chatService.Stop();
            _feedCache.Clear();
            _chatsCache.Clear();
            _pushNotificationManager.Unsubscribe();

            MvxBundle bundle = new MvxBundle(new Dictionary<string, string>()
            {
                { "ClearStack", ""}
            });

            // Navigation comes last, after all session state has been cleared, with a ClearStack
            // entry in the bundle.
            _navigationService.Navigate<LoginViewModel>(bundle);
        }
    }
}
