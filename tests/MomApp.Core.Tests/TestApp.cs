// Shared test fixture: starts the core as a host does (MvvmCross services, the platform stand-ins
// below, App.Initialize) on a fresh settings file, and signs users in through the core's
// InternalAuthDataManager against the running back end (stubs/Backend).
//   TestApp.Start();                                  // fresh app
//   var userId = await TestApp.LogInNewUser();        // new user, signed in with "vk:<name>"
//   await TestApp.LogInAs(userId);                    // test login by user id
//   TestApp.Resolve<IFeedDataManager>(), TestApp.Presenter.Shown, TestApp.Device.Calls, ...
//   await TestApp.Open<NewsViewModel>(); await TestApp.Until(() => ...);   // test files import TestApp with using static
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Common;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MvvmCross;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Xunit;

// One app (IoC container, settings file) per process at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MomApp.Core.Tests
{
    public static class TestApp
    {
        private static readonly string SettingsFolder = Path.Combine(Path.GetTempPath(), "momapp-tests");

        public static TestPresenter Presenter { get; private set; }

        public static TestDevice Device { get; private set; }

        // The sign-in stand-ins by provider: facebook, vk, ok, google, fake (test login by user id).
        public static Dictionary<string, TestSocialManager> Social { get; private set; }

        public static void Start()
        {
            // A new settings file per app; the one of the app before goes.
            var oldFile = Environment.GetEnvironmentVariable(Plugin.Settings.CrossSettings.FileVariable);
            if (oldFile != null && oldFile.StartsWith(SettingsFolder))
            {
                File.Delete(oldFile);
            }

            Directory.CreateDirectory(SettingsFolder);
            Environment.SetEnvironmentVariable(Plugin.Settings.CrossSettings.FileVariable,
                Path.Combine(SettingsFolder, Guid.NewGuid().ToString("N") + ".json"));

            MvxIoCProvider.Initialize();
            Presenter = new TestPresenter();
            MvxCoreSetup.RegisterServices(Presenter);

            var ioc = Mvx.IoCProvider;
            Device = new TestDevice();
            ioc.RegisterSingleton<IPlatform>(Device);
            ioc.RegisterSingleton<INetworkChecker>(Device);
            ioc.RegisterSingleton<IGeoLocationManager>(Device);
            ioc.RegisterSingleton<IAlertManager>(Device);
            ioc.RegisterSingleton<INotificationService>(Device);
            ioc.RegisterSingleton<IAnalytics>(Device);
            ioc.RegisterSingleton<IPushNotificationManager>(Device);
            ioc.RegisterSingleton<IEmailSender>(Device);
            ioc.RegisterSingleton<IRateAppService>(Device);
            ioc.RegisterSingleton<IAppInfo>(Device);

            Social = new[] { "facebook", "vk", "ok", "google", "fake" }.ToDictionary(p => p, p => new TestSocialManager(p));
            ioc.RegisterSingleton<IFacebookManager>(Social["facebook"]);
            ioc.RegisterSingleton<IVkManager>(Social["vk"]);
            ioc.RegisterSingleton<IOkManager>(Social["ok"]);
            ioc.RegisterSingleton<IGoogleManager>(Social["google"]);
            ioc.RegisterSingleton<IFakeSocialManager>(Social["fake"]);
            ioc.RegisterSingleton<ISocialManager>(Social["vk"]);

            new App().Initialize();
        }

        public static T Resolve<T>() where T : class => Mvx.IoCProvider.Resolve<T>();

        // Navigates to T through the navigation service of the app started last; returns the view model shown.
        public static async Task<T> Open<T>() where T : class, IMvxViewModel
        {
            await Resolve<IMvxNavigationService>().Navigate<T>();
            return Presenter.Last<T>();
        }

        // Waits up to ten seconds for the condition, then asserts it.
        public static Task Until(Func<bool> condition) => Until(() => Task.FromResult(condition()));

        public static async Task Until(Func<Task<bool>> condition)
        {
            for (var i = 0; i < 100 && !await condition(); i++)
            {
                await Task.Delay(100);
            }

            Assert.True(await condition());
        }

        // Signs a new user up and in with the provider token "<provider>:<name>"; returns its user id.
        public static async Task<string> LogInNewUser(string provider = "vk")
        {
            await LogIn(Social[provider], provider + ":mom" + Guid.NewGuid().ToString("N").Substring(0, 8));
            return Resolve<Services.UserSettings.IUserSettings>().UserId;
        }

        // A new user whose token has expired and whose provider has signed out: the session can't be renewed.
        public static async Task LogInNewUserWhoseSessionCantBeRenewed()
        {
            await LogInNewUser();
            Resolve<Services.UserSettings.IUserSettings>().InternalToken = "expired";
            Social["vk"].Logout();
        }

        // Test login by user id (e.g. a seeded mom "10000000-0000-0000-0000-000000000001").
        public static Task LogInAs(string userId) => LogIn(Social["fake"], userId);

        private static async Task LogIn(TestSocialManager manager, string token)
        {
            // As SplashViewModel does for the signed-in manager.
            Mvx.IoCProvider.RegisterSingleton<ISocialManager>(manager);
            Assert.True(await manager.SignIn(token));
        }
    }

    // Sign-in stand-in for the five providers. Login() signs in as Account (a new name when unset)
    // with the provider token "<provider>:<account>"; the test login (IFakeSocialManager) takes a
    // user id. Either token goes to the core's InternalAuthDataManager.
    public class TestSocialManager : IFacebookManager, IVkManager, IOkManager, IGoogleManager, IFakeSocialManager
    {
        private readonly string _provider;

        public TestSocialManager(string provider)
        {
            _provider = provider;
        }

        public event Action LoginSucceeded;

        public string Account { get; set; }

        public string Token { get; private set; }

        public bool IsLogin => Token != null;

        public Task Init() => Task.CompletedTask;

        public void SetCachedAccessToken(string token)
        {
        }

        public Task Login() => SignIn(_provider + ":" + (Account ?? "mom" + Guid.NewGuid().ToString("N").Substring(0, 8)));

        public Task Login(string userId) => SignIn(userId);

        public async Task<bool> SignIn(string token)
        {
            Token = token;
            var isLogin = await UpdateInternalToken();
            if (isLogin)
            {
                LoginSucceeded?.Invoke();
            }

            return isLogin;
        }

        public async Task<bool> UpdateInternalToken()
        {
            if (Token == null)
            {
                return false;
            }

            var authDataManager = Mvx.IoCProvider.Resolve<IInternalAuthDataManager>();
            return _provider == "fake"
                ? await authDataManager.ObtainTestInternalTokenAsync(Token)
                : await authDataManager.ObtainInternalTokenAsync(_provider, Token);
        }

        public void Logout()
        {
            Token = null;
        }
    }

    // The host's presenter: records what navigation shows and closes.
    public class TestPresenter : IMvxViewPresenter
    {
        public List<IMvxViewModel> Shown { get; } = new List<IMvxViewModel>();

        public List<IMvxViewModel> Closed { get; } = new List<IMvxViewModel>();

        public T Last<T>() where T : class, IMvxViewModel
        {
            lock (Shown)
            {
                return Shown.OfType<T>().LastOrDefault();
            }
        }

        public Task Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            lock (Shown)
            {
                Shown.Add(viewModel);
            }

            return Task.CompletedTask;
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            lock (Shown)
            {
                Closed.Add(viewModel);
            }

            return Task.FromResult(true);
        }
    }

    // Device stand-in: Android, network up, location permission granted (GeoPermissionGranted) at a point in Moscow (UserLocation);
    // dialogs, analytics, push, e-mail and rating only record their calls (Calls) and keep the
    // callbacks they are given.
    public class TestDevice : IPlatform, INetworkChecker, IGeoLocationManager, IAlertManager, INotificationService, IAnalytics,
        IPushNotificationManager, IEmailSender, IRateAppService, IAppInfo
    {
        public List<string> Calls { get; } = new List<string>();

        public Action[] AlertActions { get; private set; }

        public Action<string> ReportAction { get; private set; }

        public Action DeleteAction { get; private set; }

        public OS OS => OS.Android;

        public bool NetworkIsAvailable { get; set; } = true;

        public event Action<NetworkState> NetworkStatusChanged;

        public void SetNetwork(NetworkState state) => NetworkStatusChanged?.Invoke(state);

        public event Action<bool> PermissionResultRequested;

        // The user's answer to the location permission request, and whether Android no longer asks.
        public bool GeoPermissionGranted { get; set; } = true;

        public bool IsGeoPermissionRequestBanned { get; set; }

        public bool GeoPermissionIsGranted() => GeoPermissionGranted;

        public void RequestPermission() => PermissionResultRequested?.Invoke(GeoPermissionGranted);

        public void OpenApplicationSettings() => Record(nameof(OpenApplicationSettings));

        public void LoadUserLocation()
        {
        }

        public Location UserLocation { get; set; } = new Location { Latitude = 55.7558, Longitude = 37.6173 };

        public Location GetUserLocation() => UserLocation;

        public void Show(string title, string message) => Record($"Alert {title}: {message}");

        public void Show(string title, string message, string button1, Action action1, string button2, Action action2, string button3, Action action3)
        {
            AlertActions = new[] { action1, action2, action3 };
            Record($"Alert {title}: {button1}, {button2}, {button3}");
        }

        public void ShowNotificationDialog() => Record(nameof(ShowNotificationDialog));

        public void SendReportFromChat(string userId, string chatId, Action<string> complainAndDelete, Action delete)
        {
            (ReportAction, DeleteAction) = (complainAndDelete, delete);
            Record($"{nameof(SendReportFromChat)} {userId} {chatId}");
        }

        public void SendReportFromProfile(string userId, bool isMatchExists, Action<string> action)
        {
            ReportAction = action;
            Record($"{nameof(SendReportFromProfile)} {userId} {isMatchExists}");
        }

        public void SendEvent(string eventName) => Record("Event " + eventName);

        public void SendEventWithParams(string eventName, Dictionary<string, string> parameters) =>
            Record("Event " + eventName + " " + string.Join(",", parameters.Select(p => p.Key + "=" + p.Value)));

        public void Subscribe() => Record("Push " + nameof(Subscribe));

        public void SendTags(string key, string value) => Record($"Push {nameof(SendTags)} {key}={value}");

        public void Unsubscribe() => Record("Push " + nameof(Unsubscribe));

        public void SendDeleteReason() => Record(nameof(SendDeleteReason));

        public void SendFeedback(string appVersion, string userId) => Record($"{nameof(SendFeedback)} {appVersion} {userId}");

        public void ShowRateUsDialog() => Record(nameof(ShowRateUsDialog));

        public void ShowRateUsDialogIfNeeded() => Record(nameof(ShowRateUsDialogIfNeeded));

        public string GetAppVersion() => "1.0";

        private void Record(string call)
        {
            lock (Calls)
            {
                Calls.Add(call);
            }
        }
    }
}
