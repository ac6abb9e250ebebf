/*
 * Declares a network availability flag and an event carrying a NetworkState.
 */
using System;

namespace MomApp.Core.Services
{
    public interface INetworkChecker
    {
        bool NetworkIsAvailable { get; }

        event Action<NetworkState> NetworkStatusChanged;
    }
}
