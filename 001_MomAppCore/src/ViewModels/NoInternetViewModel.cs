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
            _networkChecker.NetworkStatusChanged += OnNetworkStatusChanged;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _networkChecker.NetworkStatusChanged -= OnNetworkStatusChanged;
        }

        // NetworkManager opens this page again if it is closed while the network is still down.
        private async void OnNetworkStatusChanged(NetworkState state)
        {
            if (!_networkChecker.NetworkIsAvailable)
            {
                return;
            }

            _networkChecker.NetworkStatusChanged -= OnNetworkStatusChanged;
            await _navigationService.Close(this);
        }
    }
}
