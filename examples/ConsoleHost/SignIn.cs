// Sign-in stand-ins for the five ISocialManager logins; the core's own InternalAuthDataManager
// exchanges what they give for the app's internal token.
using System;
using System.Threading.Tasks;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.UserSettings;
using Plugin.Settings;

namespace MomApp.ConsoleHost
{
    // Stand-in for the Facebook, VK, OK and Google sign-in SDKs: Login asks for the name to sign in
    // as and issues the provider's token "<provider>:<name>" (e.g. "vk:anna"). The token is kept in
    // the settings file, as an SDK keeps its session, so the splash signs in with it on the next start.
    public class SignInStandIn : IFacebookManager, IVkManager, IOkManager, IGoogleManager
    {
        private readonly string _provider;
        private readonly IInternalAuthDataManager _internalAuthDataManager;

        public SignInStandIn(string provider, IInternalAuthDataManager internalAuthDataManager)
        {
            _provider = provider;
            _internalAuthDataManager = internalAuthDataManager;
        }

        public event Action LoginSucceeded;

        public bool IsLogin => !string.IsNullOrEmpty(Token);

        private string Token
        {
            get => CrossSettings.Current.GetValueOrDefault("ConsoleHost." + _provider, (string)null);
            set => CrossSettings.Current.AddOrUpdateValue("ConsoleHost." + _provider, value);
        }

        public Task Init() => Task.CompletedTask;

        public void SetCachedAccessToken(string token)
        {
            Token = token;
        }

        public Task Login()
        {
            Terminal.AskText($"[{_provider}] name to sign in as:", async name =>
            {
                Token = _provider.ToLowerInvariant() + ":" + name;
                if (await UpdateInternalToken())
                {
                    LoginSucceeded?.Invoke();
                }
                else
                {
                    Console.WriteLine($"[{_provider}] sign-in refused");
                }
            });
            return Task.CompletedTask;
        }

        public Task<bool> UpdateInternalToken() => _internalAuthDataManager.ObtainInternalTokenAsync(_provider, Token);

        public void Logout()
        {
            Token = null;
        }
    }

    // Stand-in for the test login (IFakeSocialManager): signs in as a user of the back end by id;
    // Login() without an id asks for one.
    public class TestLoginStandIn : IFakeSocialManager
    {
        private readonly IInternalAuthDataManager _internalAuthDataManager;
        private readonly IUserSettings _userSettings;

        public TestLoginStandIn(IInternalAuthDataManager internalAuthDataManager, IUserSettings userSettings)
        {
            _internalAuthDataManager = internalAuthDataManager;
            _userSettings = userSettings;
        }

        public event Action LoginSucceeded;

        public bool IsLogin => _userSettings.TestUserIsLogin;

        public Task Init() => Task.CompletedTask;

        public Task Login()
        {
            Terminal.AskText("[test login] user id:", async userId => await Login(userId));
            return Task.CompletedTask;
        }

        public async Task Login(string userId)
        {
            if (await _internalAuthDataManager.ObtainTestInternalTokenAsync(userId))
            {
                LoginSucceeded?.Invoke();
            }
            else
            {
                Console.WriteLine($"[test login] refused for {userId}");
            }
        }

        public Task<bool> UpdateInternalToken() => _internalAuthDataManager.ObtainTestInternalTokenAsync(_userSettings.UserId);

        public void Logout()
        {
            _userSettings.TestUserIsLogin = false;
        }
    }
}
