/*
 * Exchanges a provider's external token, or a test user id, for the app's internal token, and
 * stores it in IUserSettings together with the onboarding flags returned alongside it. A 404 on
 * the first exchange is treated as an unregistered user: the user is registered and the exchange
 * is repeated once. Every exception ends as false. NativeWebRequestException is dropped without
 * logging, and all other exceptions are logged.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public class InternalAuthDataManager : IInternalAuthDataManager
    {
        private readonly IUserService _userService;
        private readonly IUserSettings _userSettings;
        private readonly ILogger _logger;

        public InternalAuthDataManager(IUserService userService, IUserSettings userSettings, ILogger logger)
        {
            _userService = userService;
            _userSettings = userSettings;
            _logger = logger;
        }

        public async Task<bool> ObtainInternalTokenAsync(string provider, string externalToken)
        {
            try
            {
                ObtainLocalAccessTokenResponse token;
                try
                {
                    // An HttpRequestException with any status other than NotFound does not pass
                    // the filter and is logged by the outer catch.
                    token = await _userService.ObtainInternalTokenAsync(provider, externalToken);
                }
                catch (HttpRequestException e) when (e.StatusCode == HttpStatusCode.NotFound)
                {
                    // The external user is not registered yet.
                    await _userService.RegisterNewUser(provider, externalToken);
                    // A failure here, including a second 404, is not retried; it reaches the outer
                    // catches and the method returns false.
                    token = await _userService.ObtainInternalTokenAsync(provider, externalToken);
                }

                // Settings are written only after a token has been obtained, so a failed attempt
                // leaves the stored token as it was.
                SaveToken(token, false);
                return true;
            }
            catch (NativeWebRequestException)
            {
                // Failures of the web request layer return false without being logged.
                return false;
            }
            catch (Exception e)
            {
                _logger.LogError(e);
                return false;
            }
        }

        public async Task<bool> ObtainTestInternalTokenAsync(string userId)
        {
            try
            {
                // There is no registration retry on this path; the token is stored with the test
                // flag set.
                SaveToken(await _userService.ObtainTestInternalTokenAsync(userId), true);
                return true;
            }
            catch (NativeWebRequestException)
            {
                return false;
            }
            catch (Exception e)
            {
                _logger.LogError(e);
                return false;
            }
        }

        private void SaveToken(ObtainLocalAccessTokenResponse token, bool isTestUser)
        {
            // Every field comes from the same response, and the isTestUser argument records which
            // of the two obtain methods produced it.
            _userSettings.InternalToken = token.AccessToken;
            _userSettings.TokenExpires = token.Expires.ToLocalTime();
            _userSettings.UserId = token.UserId;
            _userSettings.TestUserIsLogin = isTestUser;
            _userSettings.IsNewUser = token.IsNewUser;
            _userSettings.IsNeedCreateProfile = token.IsNeedCreateProfile;
            _userSettings.IsNeedAddChildren = token.IsNeedAddChildren;
            _userSettings.IsNeedAddInterests = token.IsNeedAddInterests;
        }
    }
}
