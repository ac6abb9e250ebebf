/*
 * Retries a request that failed as unauthorized. It refreshes the internal token through the
 * social manager, and on success it puts the new token on the given web request as a bearer header
 * and calls the retry function. On failure it logs the user out.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Common;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;

namespace MomApp.Core.Services
{
    public class UnauthorizedUserManager : IUnauthorizedUserManager
    {
        private readonly ISocialManager _socialManager;
        private readonly IUserSettings _userSettings;
        private readonly IUserManager _userManager;

        public UnauthorizedUserManager(ISocialManager socialManager, IUserSettings userSettings, IUserManager userManager)
        {
            _socialManager = socialManager;
            _userSettings = userSettings;
            _userManager = userManager;
        }

        public async Task<T> HandleUnauthorizedUser<T>(Func<T> repeatFunc, IWebRequest webRequest)
        {
            if (await _socialManager.UpdateInternalToken())
            {
                webRequest.SetAuthorizationHeader("bearer", _userSettings.InternalToken);
                // repeatFunc runs synchronously and its result is returned as it is; for a
                // function returning a Task, the caller gets that task.
                return repeatFunc();
            }

            _userManager.Logout();
            // After the logout, the caller gets default(T), for example null for reference types.
            return default(T);
        }
    }
}
