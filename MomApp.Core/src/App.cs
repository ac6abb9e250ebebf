/*
 * Sets up the MvvmCross container when the app starts and picks the first screen. Initialize
 * registers every service mapping first. It then blocks while FeatureRetriever runs, and only
 * after that registers SplashViewModel as the start screen. The order matters because IoCConstruct
 * builds FeatureRetriever by resolving its constructor parameters from the container, which works
 * only once the registrations exist. RegisterType gives a new instance on each resolve,
 * RegisterSingleton shares the instance passed in, and LazyConstructAndRegisterSingleton builds
 * one shared instance on first resolve.
 */
using MomApp.Core.Common;
using MomApp.Core.Localization;
using MomApp.Core.ViewModels;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MomApp.Core.Services.Cache;
using MomApp.Core.Services.HttpWebServer;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;
using MomApp.Core.Services.WebServices;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Localization;
using MvvmCross.Plugin.ResxLocalization;
using MvvmCross.ViewModels;

namespace MomApp.Core
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            RegisterServiceLocation();
          
            // Wait blocks the calling thread until retrieval finishes, so the feature state is
            // filled before any view model exists. A failure surfaces here as an
            // AggregateException thrown out of Initialize.
            Mvx.IoCProvider.IoCConstruct<FeatureRetriever>().Retrieve().Wait();

            // SplashViewModel is the first view model navigated to once initialization returns.
            RegisterAppStart<SplashViewModel>();
        }

        private static void RegisterServiceLocation()
        {
            // Localized texts come from the AppResources resource manager through this single
            // shared provider.
            Mvx.IoCProvider.RegisterSingleton<IMvxTextProvider>(new MvxResxTextProvider(AppResources.ResourceManager));
            Mvx.IoCProvider.RegisterType<IUserSettings, UserSettings>();
            // The instance is created eagerly, and every resolve of IFeatureSettings returns this
            // same object. That lets the retriever and later readers see the same settings.
            Mvx.IoCProvider.RegisterSingleton<IFeatureSettings>(new FeatureSettings());
            // The retriever is transient, so each resolve builds a fresh one that writes into the
            // shared IFeatureSettings.
            Mvx.IoCProvider.RegisterType<IFeatureRetriever, FeatureRetriever>();
           
            Mvx.IoCProvider.RegisterType<IWebRequest, Services.WebRequest.WebRequest>();

            Mvx.IoCProvider.RegisterType<IUserService, UserService>();
            Mvx.IoCProvider.RegisterType<IInternalAuthDataManager, InternalAuthDataManager>();

            Mvx.IoCProvider.RegisterType<IFeedService, FeedService>();
            // Caches are lazy singletons, so data stored by one consumer is visible to every other
            // consumer, while the data managers around them are rebuilt per resolve.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IFeedCache, FeedCache>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<INewsCache, NewsCache>();
           
            Mvx.IoCProvider.RegisterType<IFeedDataManager, FeedDataManager>();

            Mvx.IoCProvider.RegisterType<IChatsService, ChatsService>();
            Mvx.IoCProvider.RegisterType<IChatsDataManager, ChatsDataManager>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IChatsCache, ChatsCache>();
           
            Mvx.IoCProvider.RegisterType<ILoggerService, LoggerService>();
            Mvx.IoCProvider.RegisterType<INewsParser, NewsParser>();

            // Chat service is a single shared instance, so event handlers attached to it stay
            // attached until their owners remove them.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IChatService, ChatService>();

            Mvx.IoCProvider.RegisterType<IChildrenService, ChildrenService>();
            Mvx.IoCProvider.RegisterType<IDeleteUserService, DeleteUserService>();
            Mvx.IoCProvider.RegisterType<IChildrenDataManager, ChildrenDataManager>();

            Mvx.IoCProvider.RegisterType<IInterestsService, InterestsService>();
            Mvx.IoCProvider.RegisterType<INotificationSettingsService, NotificationSettingsService>();
            Mvx.IoCProvider.RegisterType<INewsService, NewsService>();
            Mvx.IoCProvider.RegisterType<IInterestsDataManager, InterestsDataManager>();
            Mvx.IoCProvider.RegisterType<INotificationDataManager, NotificationDataManager>();
            Mvx.IoCProvider.RegisterType<INewsDataManager, NewsFromUsersDataManager>();
            
            Mvx.IoCProvider.RegisterType<IBanService, BanService>();
            Mvx.IoCProvider.RegisterType<IProfileService, ProfileService>();
            Mvx.IoCProvider.RegisterType<IProfileManager, ProfileManager>();
            Mvx.IoCProvider.RegisterType<IBanDataManager, BanDataManager>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<INetworkManager, NetworkManager>();

            Mvx.IoCProvider.RegisterType<IUnauthorizedUserManager, UnauthorizedUserManager>();
            Mvx.IoCProvider.RegisterType<IUserManager, UserManager>();
            Mvx.IoCProvider.RegisterType<IWizardNavigator, WizardNavigator>();
            Mvx.IoCProvider.RegisterType<IGoogleService, GoogleService>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IHttpWebServer, HttpWebServer>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ILogger, Services.Logger>();

            // The resolved instance is discarded. The call only makes the container construct
            // IRateAppService now, during startup.
            Mvx.IoCProvider.Resolve<IRateAppService>();
        }
    }
}
