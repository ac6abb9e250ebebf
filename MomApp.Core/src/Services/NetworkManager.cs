/*
 * Shows a no-internet screen when connectivity drops and keeps it on screen until the network
 * returns. Subscribe and Unsubscribe attach and detach two handlers: one for network status
 * changes and one for screens closing. The handlers share the _noNetworkViewIsOpen flag. A
 * disconnect starts a one-second timer, and if the network is still down when it fires, the screen
 * opens. Closing that screen while still offline opens it again.
 */
using MomApp.Core.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.Navigation.EventArguments;
using System.Timers;

namespace MomApp.Core.Services
{
    public class NetworkManager : INetworkManager
    {
        private readonly INetworkChecker _networkChecker;
        private readonly IMvxNavigationService _navigationService;
        /// <summary>
        /// Set when a disconnect schedules the check and cleared only once the network is seen as
        /// available. While set, further disconnect events start no new timers.
        /// </summary>
        private bool _noNetworkViewIsOpen;

        public NetworkManager(INetworkChecker networkChecker, IMvxNavigationService navigationService)
        {
            _networkChecker = networkChecker;
            _navigationService = navigationService;
        }

        public void Subscribe()
        {
            _navigationService.AfterClose += NavigationServiceOnAfterClose;
            _networkChecker.NetworkStatusChanged += NetworkStatusChangedHandler;
        }

        private void NavigationServiceOnAfterClose(object sender, IMvxNavigateEventArgs args)
        {
            // Only the closing of the no-internet screen matters here; if the network is still
            // down, the screen is reopened so it cannot be dismissed while offline.
            if (args.ViewModel.GetType() != typeof(NoInternetViewModel))
            {
                return;
            }

            if (_networkChecker.NetworkIsAvailable)
            {
                _noNetworkViewIsOpen = false;
                return;
            }

            _navigationService.Navigate<NoInternetViewModel>();
        }

        private void NetworkStatusChangedHandler(NetworkState state)
        {
            if (state == NetworkState.Disconnected && !_noNetworkViewIsOpen)
            {
                _noNetworkViewIsOpen = true;
                // A one-second delay, so a drop that recovers within that time never shows the
                // screen; Elapsed runs on a thread-pool thread.
                var timer = new Timer(1000);
                timer.Elapsed += TimerOnElapsed;
                timer.Start();
            }
        }

        private void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            (sender as Timer)?.Stop();
            if (!_networkChecker.NetworkIsAvailable)
            {
                _navigationService.Navigate<NoInternetViewModel>();
            }
            else
            {
                _noNetworkViewIsOpen = false;
            }
        }

        public void Unsubscribe()
        {
            _navigationService.AfterClose -= NavigationServiceOnAfterClose;
            _networkChecker.NetworkStatusChanged -= NetworkStatusChangedHandler;
        }
    }
}
