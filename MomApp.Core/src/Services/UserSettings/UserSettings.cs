/*
 * Keeps user and app state in the Plugin.Settings store, one entry per property. Each key is the
 * property's name taken through nameof. Every getter reads the store afresh and every setter
 * writes through at once, so there is no cache to keep in sync. Simple values are stored as their
 * own types, while LastUser, Profile and ShowedAdvertisementIds are stored as JSON strings through
 * Json.NET. Getters fall back to a per-property default when a key has never been written.
 */
using System.Collections.Generic;
using MomApp.Core.Model;
using MomApp.Core.Services.WebServices.DataContract;
using Newtonsoft.Json;

namespace MomApp.Core.Services.UserSettings
{
    public class UserSettings : IUserSettings
    {
        /// <summary>
        /// Every instance reads and writes through CrossSettings.Current rather than holding values
        /// of its own.
        /// </summary>
        private readonly Plugin.Settings.Abstractions.ISettings _appSettings;

        public UserSettings()
        {
            _appSettings = Plugin.Settings.CrossSettings.Current;
        }

        /// <summary>
        /// Renaming this or any other property changes its storage key, so values saved under the
        /// old name are no longer read.
        /// </summary>
        public string InternalToken
        {
            get => _appSettings.GetValueOrDefault(nameof(InternalToken), string.Empty);
            set => _appSettings.AddOrUpdateValue(nameof(InternalToken), value);
        }

        public string ProfileLastUpdated
        {
            get => _appSettings.GetValueOrDefault(nameof(ProfileLastUpdated), string.Empty);
            set => _appSettings.AddOrUpdateValue(nameof(ProfileLastUpdated), value);
        }

        public System.DateTime TokenExpires
        {
            // With nothing stored, the default is ten minutes before the current time, so an unset
            // expiry always reads as already past.
            get => _appSettings.GetValueOrDefault(nameof(TokenExpires), System.DateTime.Now.AddMinutes(-10));
            set => _appSettings.AddOrUpdateValue(nameof(TokenExpires), value);
        }

        public string UserId
        {
            get => _appSettings.GetValueOrDefault(nameof(UserId), string.Empty);
            set => _appSettings.AddOrUpdateValue(nameof(UserId), value);
        }

        public bool TestUserIsLogin
        {
            get => _appSettings.GetValueOrDefault(nameof(TestUserIsLogin), false);
            set => _appSettings.AddOrUpdateValue(nameof(TestUserIsLogin), value);
        }

        public bool IsNewUser
        {
            get => _appSettings.GetValueOrDefault(nameof(IsNewUser), false);
            set => _appSettings.AddOrUpdateValue(nameof(IsNewUser), value);
        }

        public string UserDeviceGuid
        {
            get => _appSettings.GetValueOrDefault(nameof(UserDeviceGuid), string.Empty);
            set => _appSettings.AddOrUpdateValue(nameof(UserDeviceGuid), value);
        }

        public bool IsNeedOpenGeoDialog
        {
            // Reads true until something writes false; boolean defaults differ from property to
            // property, so check each one before relying on an unset value.
            get => _appSettings.GetValueOrDefault(nameof(IsNeedOpenGeoDialog), true);
            set => _appSettings.AddOrUpdateValue(nameof(IsNeedOpenGeoDialog), value);
        }

        public bool IsGeoDialogBanned
        {
            get => _appSettings.GetValueOrDefault(nameof(IsGeoDialogBanned), false);
            set => _appSettings.AddOrUpdateValue(nameof(IsGeoDialogBanned), value);
        }

        public bool ShowMen
        {
            get => _appSettings.GetValueOrDefault(nameof(ShowMen), false);
            set => _appSettings.AddOrUpdateValue(nameof(ShowMen), value);
        }

        public bool IsFirstStart
        {
            get => _appSettings.GetValueOrDefault(nameof(IsFirstStart), true);
            set => _appSettings.AddOrUpdateValue(nameof(IsFirstStart), value);
        }

        public bool NeedShowEmotionalSupportTutorial
        {
            get => _appSettings.GetValueOrDefault(nameof(NeedShowEmotionalSupportTutorial), true);
            set => _appSettings.AddOrUpdateValue(nameof(NeedShowEmotionalSupportTutorial), value);
        }

        public bool IsFirstMatch
        {
            get => _appSettings.GetValueOrDefault(nameof(IsFirstMatch), true);
            set => _appSettings.AddOrUpdateValue(nameof(IsFirstMatch), value);
        }

        public bool IsNeedAddChildren
        {
            get => _appSettings.GetValueOrDefault(nameof(IsNeedAddChildren), true);
            set => _appSettings.AddOrUpdateValue(nameof(IsNeedAddChildren), value);
        }

        public bool IsNeedAddInterests
        {
            get => _appSettings.GetValueOrDefault(nameof(IsNeedAddInterests), true);
            set => _appSettings.AddOrUpdateValue(nameof(IsNeedAddInterests), value);
        }

        public bool IsNeedCreateProfile
        {
            get => _appSettings.GetValueOrDefault(nameof(IsNeedCreateProfile), false);
            set => _appSettings.AddOrUpdateValue(nameof(IsNeedCreateProfile), value);
        }

        public bool ShowNotificationsPopup
        {
            get => _appSettings.GetValueOrDefault(nameof(ShowNotificationsPopup), true);
            set => _appSettings.AddOrUpdateValue(nameof(ShowNotificationsPopup), value);
        }

        public int CountOfNewMatches
        {
            get => _appSettings.GetValueOrDefault(nameof(CountOfNewMatches), 0);
            set => _appSettings.AddOrUpdateValue(nameof(CountOfNewMatches), value);
        }

        public float Radius
        {
            // Unset Radius, MinAge and MaxAge read as 10, 18 and 60. They are separate keys, and
            // nothing here keeps MinAge at or below MaxAge.
            get => _appSettings.GetValueOrDefault(nameof(Radius), 10f);
            set => _appSettings.AddOrUpdateValue(nameof(Radius), value);
        }

        public float MinAge
        {
            get => _appSettings.GetValueOrDefault(nameof(MinAge), 18f);
            set => _appSettings.AddOrUpdateValue(nameof(MinAge), value);
        }

        public float MaxAge
        {
            get => _appSettings.GetValueOrDefault(nameof(MaxAge), 60f);
            set => _appSettings.AddOrUpdateValue(nameof(MaxAge), value);
        }

        public User LastUser
        {
            get
            {
                // A missing key and an empty string both read back as null without calling
                // Json.NET.
                var userString = _appSettings.GetValueOrDefault(nameof(LastUser), null as string);
                if (string.IsNullOrEmpty(userString))
                    return null;

                return JsonConvert.DeserializeObject<User>(userString);
            }
            set
            {
                // A null user is stored as a null string, which the getter reads back as null.
                var userString = value != null ? JsonConvert.SerializeObject(value) : null;
                _appSettings.AddOrUpdateValue(nameof(LastUser), userString);
            }
        }

        public ProfileEntity Profile
        {
            get
            {
                var profileString = _appSettings.GetValueOrDefault(nameof(Profile), null as string);
                if (string.IsNullOrEmpty(profileString))
                    return null;
                return JsonConvert.DeserializeObject<ProfileEntity>(profileString);
            }
            set
            {
                // Null is not special-cased here: Json.NET writes it as the text null, which
                // deserializes back to null, so the getter still returns null.
                var profileString = JsonConvert.SerializeObject(value);
                _appSettings.AddOrUpdateValue(nameof(Profile), profileString);
            }
        }

        public List<string> ShowedAdvertisementIds
        {
            // Each read builds a new list, so adding to the returned list changes nothing stored;
            // assign the changed list back to keep it. An unset key yields a new empty list.
            get => GetFromJson(nameof(ShowedAdvertisementIds), new List<string>());
            set => SaveAsJson(nameof(ShowedAdvertisementIds), value);
        }

        public bool ShowMatchNotifications
        {
            get => _appSettings.GetValueOrDefault(nameof(ShowMatchNotifications), true);
            set => _appSettings.AddOrUpdateValue(nameof(ShowMatchNotifications), value);
        }

        public bool ShowMessageNotifications
        {
            get => _appSettings.GetValueOrDefault(nameof(ShowMessageNotifications), true);
            set => _appSettings.AddOrUpdateValue(nameof(ShowMessageNotifications), value);
        }

        public string LastGoogleAccessToken
        {
            get => _appSettings.GetValueOrDefault(nameof(LastGoogleAccessToken), string.Empty);
            set => _appSettings.AddOrUpdateValue(nameof(LastGoogleAccessToken), value);
        }

        public int LastMatchesCount
        {
            get => _appSettings.GetValueOrDefault(nameof(LastMatchesCount), 0);
            set => _appSettings.AddOrUpdateValue(nameof(LastMatchesCount), value);
        }

        public bool UserHaveRatedApp
        {
            get => _appSettings.GetValueOrDefault(nameof(UserHaveRatedApp), false);
            set => _appSettings.AddOrUpdateValue(nameof(UserHaveRatedApp), value);
        }

        private T GetFromJson<T>(string propertyName, T defaultValue = default)
        {
            // A missing or empty value returns defaultValue without calling Json.NET, while
            // malformed JSON makes DeserializeObject throw.
            var json = _appSettings.GetValueOrDefault(propertyName, null as string);

            if (string.IsNullOrEmpty(json))
                return defaultValue;

            return JsonConvert.DeserializeObject<T>(json);
        }

        private void SaveAsJson<T>(string propertyName, T value)
        {
            // Serializes whatever it is given, including null, and overwrites any earlier value
            // under the same key.
            var json = JsonConvert.SerializeObject(value);
            _appSettings.AddOrUpdateValue(propertyName, json);
        }
    }
}
