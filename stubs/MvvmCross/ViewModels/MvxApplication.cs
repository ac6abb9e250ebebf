// Stands in for MvvmCross's MvxApplication and app start (package MvvmCross, not served here).
// Initialize registers the app's services; RegisterAppStart<T> registers an IMvxAppStart whose
// StartAsync navigates to T through IMvxNavigationService. The host starts the app with
//   app.Initialize(); await Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public class MvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, MvxAppStart<TViewModel>>();
        }
    }

    public interface IMvxAppStart
    {
        Task StartAsync(object hint = null);
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        public MvxAppStart(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public Task StartAsync(object hint = null)
        {
            return _navigationService.Navigate<TViewModel>();
        }
    }
}
