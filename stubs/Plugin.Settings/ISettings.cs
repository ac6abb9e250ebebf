// Stands in for Xam.Plugins.Settings' ISettings (package Xam.Plugins.Settings, not served here):
// typed get/set of app settings, for the value types UserSettings keeps.
using System;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);

        bool GetValueOrDefault(string key, bool defaultValue);

        int GetValueOrDefault(string key, int defaultValue);

        float GetValueOrDefault(string key, float defaultValue);

        DateTime GetValueOrDefault(string key, DateTime defaultValue);

        bool AddOrUpdateValue(string key, string value);

        bool AddOrUpdateValue(string key, bool value);

        bool AddOrUpdateValue(string key, int value);

        bool AddOrUpdateValue(string key, float value);

        bool AddOrUpdateValue(string key, DateTime value);
    }
}
