/*
 * Blocking page that closes itself once the network is back, by listening to INetworkChecker's
 * status events.
 */
using MomApp.Core.Services;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class NoInternetViewModel : BaseViewModel
    {
        private readonly INetworkChecker _networkChecker;
        private readonly IMvxNavigationService _navigationService;

        public NoInternetViewModel(INetworkChecker networkChecker, IMvxNavigationService navigationService, ILogger logger)
            : base(logger)
        {
            _networkChecker = networkChecker;
            _navigationService = navigationService;
            // Subscribed at construction; ViewDestroy removes the handler, and the handler also
            // removes itself before closing.
            _networkChecker.NetworkStatusChanged += NetworkStatusChangedHandler;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _networkChecker.NetworkStatusChanged -= NetworkStatusChangedHandler;
        }

        // NetworkManager opens this page again if it is closed while the network is still down.
        private async void NetworkStatusChangedHandler(NetworkState state)
        {
            // The state argument is not used; the checker's NetworkIsAvailable decides.
            if (!_networkChecker.NetworkIsAvailable)
            {
                return;
            }

            // Removed before Close, so further status events during closing cannot close the page
            // a second time; the later removal in ViewDestroy is then a no-op.
            _networkChecker.NetworkStatusChanged -= NetworkStatusChangedHandler;
            await _navigationService.Close(this);
        }
    }
}
