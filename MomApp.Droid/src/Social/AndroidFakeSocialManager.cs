/*
 * Signs in with a user id alone. The auth data manager obtains a test internal token, and
 * LoginSucceeded fires only when it reports success. The login state comes from the user settings,
 * and Logout only clears that flag.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.UserSettings;

namespace MomApp.Droid.Social
{
    // The test login: signs in as a user of the back end by id, no provider.
    public class AndroidFakeSocialManager : IFakeSocialManager
    {
        private readonly IInternalAuthDataManager _internalAuthDataManager;
        private readonly IUserSettings _userSettings;

        public AndroidFakeSocialManager(IInternalAuthDataManager internalAuthDataManager, IUserSettings userSettings)
        {
            _internalAuthDataManager = internalAuthDataManager;
            _userSettings = userSettings;
        }

        public event Action LoginSucceeded;

        /// <summary>
        /// Read from the settings, so it lasts between starts. This class only ever clears it.
        /// </summary>
        public bool IsLogin => _userSettings.TestUserIsLogin;

        /// <summary>
        /// There is nothing to prepare.
        /// </summary>
        public Task Init() => Task.CompletedTask;

        /// <summary>
        /// Without an argument, uses the id stored in the settings.
        /// </summary>
        public Task Login() => Login(_userSettings.UserId);

        public async Task Login(string userId)
        {
            if (await _internalAuthDataManager.ObtainTestInternalTokenAsync(userId))
            {
                LoginSucceeded?.Invoke();
            }
        }

        /// <summary>
        /// Fetches a new token for the stored id. False means none was obtained.
        /// </summary>
        public Task<bool> UpdateInternalToken() => _internalAuthDataManager.ObtainTestInternalTokenAsync(_userSettings.UserId);

        public void Logout()
        {
            _userSettings.TestUserIsLogin = false;
        }
    }
}
