// Stands in for the part of MvvmCross's setup (package MvvmCross, not served here) that registers
// the framework's own services. A host calls, before App.Initialize():
//   MvxCoreSetup.RegisterServices(presenter);
// which registers the presenter, the messenger (IMvxMessenger) and the navigation service
// (IMvxNavigationService) as singletons in Mvx.IoCProvider.
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Presenters;

namespace MvvmCross.Core
{
    public static class MvxCoreSetup
    {
        public static void RegisterServices(IMvxViewPresenter presenter)
        {
            Mvx.IoCProvider.RegisterSingleton(presenter);
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxMessenger, MvxMessengerHub>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxNavigationService, MvxNavigationService>();
        }
    }
}
