/*
 * Watches the system's connectivity broadcasts from construction on and raises
 * NetworkStatusChanged with one of three states.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using MomApp.Core.Services;

namespace MomApp.Droid.Services
{
    // Reports each connectivity change the system broadcasts.
    public class AndroidNetworkChecker : BroadcastReceiver, INetworkChecker
    {
        public AndroidNetworkChecker()
        {
            // Registers on the application context, so the receiver is tied to the process rather
            // than to any activity.
            Application.Context.RegisterReceiver(this, new IntentFilter(ConnectivityManager.ConnectivityAction));
        }

        public event Action<NetworkState> NetworkStatusChanged;

        /// <summary>
        /// Checks the current network on every read; nothing is cached.
        /// </summary>
        public bool NetworkIsAvailable => ActiveNetwork?.IsConnected == true;

        private static NetworkInfo ActiveNetwork =>
            ((ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;

        public override void OnReceive(Context context, Intent intent)
        {
            var network = ActiveNetwork;
            // No network, or one that isn't connected, is Disconnected. Wi-Fi is ConnectedWifi.
            // Any other connected type, such as mobile data, is ConnectedData.
            var state = network == null || !network.IsConnected ? NetworkState.Disconnected
                : network.Type == ConnectivityType.Wifi ? NetworkState.ConnectedWifi
                : NetworkState.ConnectedData;
            NetworkStatusChanged?.Invoke(state);
        }
    }
}
