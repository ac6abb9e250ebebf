/*
 * Declares the per-user state that view models and services share through one injected object: the
 * session token and its expiry, the user id, onboarding and first-run flags, filter ranges,
 * notification switches, and cached user and profile data. Every member is a read-write property,
 * so any holder can change what the others read later.
 */
using System;
using System.Collections.Generic;
using MomApp.Core.Model;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services.UserSettings
{
    public interface IUserSettings
    {
        /// <summary>
        /// ProfileService reads this only once, in its constructor, to set the bearer header.
        /// </summary>
        string InternalToken { get; set; }

        string ProfileLastUpdated { get; set; }

        DateTime TokenExpires { get; set; }

        string UserId { get; set; }

        bool TestUserIsLogin { get; set; }

        bool IsNewUser { get; set; }

        string UserDeviceGuid { get; set; }

        bool IsNeedOpenGeoDialog { get; set; }

        bool IsGeoDialogBanned { get; set; }

        bool ShowMen { get; set; }

        bool IsFirstStart { get; set; }

        bool NeedShowEmotionalSupportTutorial { get; set; }

        bool IsFirstMatch { get; set; }

        /// <summary>
        /// InterestsViewModel clears this after a successful save and then moves the wizard on;
        /// while it is false, saving just closes that page.
        /// </summary>
        bool IsNeedAddChildren { get; set; }

        bool IsNeedAddInterests { get; set; }

        bool IsNeedCreateProfile { get; set; }

        bool ShowNotificationsPopup { get; set; }

        int CountOfNewMatches { get; set; }

        float Radius { get; set; }

        float MinAge { get; set; }

        float MaxAge { get; set; }

        User LastUser { get; set; }

        ProfileEntity Profile { get; set; }

        List<string> ShowedAdvertisementIds { get; set; }

        bool ShowMatchNotifications { get; set; }

        bool ShowMessageNotifications { get; set; }

        string LastGoogleAccessToken { get; set; }

        int LastMatchesCount { get; set; }

        bool UserHaveRatedApp { get; set; }
    }
}
