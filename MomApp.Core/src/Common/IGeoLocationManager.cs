/*
 * Declares location access: checking and requesting permission, an event carrying a bool, a flag
 * for banned requests, opening the app settings, and separate calls to load and to get the user's
 * Location.
 */
using System;
using MomApp.Core.Model;

namespace MomApp.Core.Common
{
    public interface IGeoLocationManager
    {
        event Action<bool> PermissionResultRequested;

        bool IsGeoPermissionRequestBanned { get; }

        bool GeoPermissionIsGranted();

        void RequestPermission();

        void OpenApplicationSettings();

        void LoadUserLocation();

        Location GetUserLocation();
    }
}
