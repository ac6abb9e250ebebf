/*
 * Configures MvvmCross for Android. It registers the platform services and the social login
 * managers in the IoC container, installs AppViewPresenter, and adds the custom value converters
 * and binding targets. MvvmCross calls these overrides during startup. The registrations must come
 * before base.InitializeFirstChance, so they exist when the core starts resolving them.
 */
using Android.Views;
using Android.Widget;
using MomApp.Core;
using MomApp.Core.Common;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Droid.Bindings;
using MomApp.Droid.Services;
using MomApp.Droid.Social;
using MomApp.Droid.ValueConverters;
using MvvmCross;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Presenters;

namespace MomApp.Droid
{
    public class Setup : MvxAppCompatSetup<App>
    {
        // Before App.Initialize: the services the core leaves to its host (App resolves IRateAppService).
        protected override void InitializeFirstChance()
        {
            // RegisterSingleton keeps an instance created now. LazyConstructAndRegisterSingleton
            // creates it on first resolve and shares it after that. RegisterType creates a new
            // instance on every resolve.
            Mvx.IoCProvider.RegisterSingleton<IPlatform>(new AndroidPlatform());
            // A singleton, so its broadcast receiver is registered once, on first resolve.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<INetworkChecker, AndroidNetworkChecker>();
            // A singleton, so the cached location and the PermissionResultRequested subscribers
            // persist between resolves.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IGeoLocationManager, AndroidGeoLocationManager>();
            Mvx.IoCProvider.RegisterType<IAlertManager, AndroidAlertManager>();
            Mvx.IoCProvider.RegisterType<IAnalytics, AndroidAnalytics>();
            Mvx.IoCProvider.RegisterType<IPushNotificationManager, AndroidPushNotificationManager>();
            Mvx.IoCProvider.RegisterType<IEmailSender, AndroidEmailSender>();
            Mvx.IoCProvider.RegisterType<INotificationService, NotificationServiceExtension>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IRateAppService, AndroidRateAppService>();
            Mvx.IoCProvider.RegisterType<IAppInfo, AndroidAppInfo>();

            // One set per auth view model: its view sets them up, and the one signed in with serves the session.
            Mvx.IoCProvider.RegisterType<IFacebookManager, AndroidFacebookManager>();
            Mvx.IoCProvider.RegisterType<IVkManager, AndroidVkManager>();
            Mvx.IoCProvider.RegisterType<IGoogleManager, AndroidGoogleManager>();
            Mvx.IoCProvider.RegisterType<IOkManager, AndroidOkManager>();
            Mvx.IoCProvider.RegisterType<IFakeSocialManager, AndroidFakeSocialManager>();

            base.InitializeFirstChance();
        }

        protected override IMvxViewPresenter CreateViewPresenter()
        {
            // Adds the ClearStack handling to every activity intent that MvvmCross creates.
            return new AppViewPresenter();
        }

        protected override void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            base.FillValueConverters(registry);
            // Runs after the base converters, so these names replace any default with the same
            // name. Bindings refer to them by these names.
            registry.AddOrOverwrite("StringToIcon", new StringToIconValueConverter());
            registry.AddOrOverwrite("ImageToCircle", new ImageToCircleValueConverter());
            registry.AddOrOverwrite("UrlToBitmap", new UrlToBitmapValueConverter());
            registry.AddOrOverwrite("BytesToBitmap", new BytesToBitmapValueConverter());
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // Links each binding identifier on views of the given type to its binding class.
            registry.RegisterCustomBindingFactory<RelativeLayout>(BackgroundRelativeLayoutBinding.BindingIdentifier,
                view => new BackgroundRelativeLayoutBinding(view));
            registry.RegisterCustomBindingFactory<ImageButton>(SourceImageButtonBinding.BindingIdentifier,
                view => new SourceImageButtonBinding(view));
            // Registered for View, so this binding applies to every view type.
            registry.RegisterCustomBindingFactory<View>(VisibilityViewBinding.BindingIdentifier,
                view => new VisibilityViewBinding(view));
            base.FillTargetFactories(registry);
        }
    }
}
