/*
 * Decides when to ask for a store rating, using the cached chat count and two user settings. The
 * dialog is shown on the activity in front. Choosing to rate marks the app as rated and opens its
 * store page.
 */
using Android.App;
using Android.Content;
using MomApp.Core.Common;
using MomApp.Core.Services.Cache;
using MomApp.Core.Services.UserSettings;

namespace MomApp.Droid.Services
{
    // Asks for a rating in the store until the user goes there, again after each few new matches.
    public class AndroidRateAppService : IRateAppService
    {
        /// <summary>
        /// Counts from LastMatchesCount. With it at 3, the dialog comes back once there are 6 chats
        /// or more.
        /// </summary>
        private const int MatchesBetweenRequests = 3;

        private readonly IUserSettings _userSettings;
        private readonly IChatsCache _chatsCache;

        public AndroidRateAppService(IUserSettings userSettings, IChatsCache chatsCache)
        {
            _userSettings = userSettings;
            _chatsCache = chatsCache;
        }

        public void ShowRateUsDialogIfNeeded()
        {
            // If no chats are cached, the count is zero.
            var matchesCount = _chatsCache.GetChats()?.Count ?? 0;
            if (_userSettings.UserHaveRatedApp || matchesCount < _userSettings.LastMatchesCount + MatchesBetweenRequests)
            {
                return;
            }

            // Stored before the dialog shows, so answering Later still waits for three more
            // matches.
            _userSettings.LastMatchesCount = matchesCount;
            ShowRateUsDialog();
        }

        public void ShowRateUsDialog()
        {
            var activity = AndroidGlobals.CurrentActivity;
            activity?.RunOnUiThread(() => new AlertDialog.Builder(activity)
                .SetMessage("Вам нравится приложение? Оцените его в Google Play")
                .SetPositiveButton("Оценить", (s, e) => OpenStore(activity))
                .SetNegativeButton("Позже", (s, e) => { })
                .Show());
        }

        private void OpenStore(Activity activity)
        {
            // Set before the store opens, so the dialog is never offered again, even if the user
            // leaves the store without rating.
            _userSettings.UserHaveRatedApp = true;
            activity.StartActivity(new Intent(Intent.ActionView,
                Android.Net.Uri.Parse("market://details?id=" + activity.PackageName)));
        }
    }
}
