/*
 * Each method passes Show a function that builds a dialog. Show reads CurrentActivity once and
 * builds and shows the dialog on that activity's UI thread. Nothing appears while no activity is
 * set. Both report dialogs list the same fixed reasons and pass the chosen reason's text to the
 * caller's callback.
 */
using System;
using Android.App;
using Android.Content;
using MomApp.Core.Common;

namespace MomApp.Droid.Services
{
    // The notifications question and the report dialogs, shown on the activity in front, which
    // BaseView keeps in CurrentActivity while it is resumed.
    public class NotificationServiceExtension : INotificationService
    {
        /// <summary>
        /// The index from SetItems picks from this same array, so the callback gets exactly the
        /// text that was tapped.
        /// </summary>
        private static readonly string[] ReportReasons =
            { "Спам или реклама", "Оскорбления", "Неприемлемые фото", "Фейковый профиль" };

        public static Activity CurrentActivity { get; set; }

        public void ShowNotificationDialog()
        {
            // The positive button opens the system notification settings for this app. The
            // negative button only closes the dialog.
            Show(activity => new AlertDialog.Builder(activity)
                .SetMessage("Включите уведомления, чтобы не пропустить новые совпадения и сообщения")
                .SetPositiveButton("Настройки", (s, e) => OpenNotificationSettings(activity))
                .SetNegativeButton("Не сейчас", (s, e) => { }));
        }

        public void SendReportFromChat(string userId, string chatId, Action<string> complainAndDelete, Action delete)
        {
            // Tapping a reason calls complainAndDelete with that reason's text. The neutral button
            // calls delete without a reason.
            Show(activity => new AlertDialog.Builder(activity)
                .SetTitle("Пожаловаться")
                .SetItems(ReportReasons, (s, e) => complainAndDelete(ReportReasons[e.Which]))
                .SetNeutralButton("Удалить чат", (s, e) => delete())
                .SetNegativeButton("Отмена", (s, e) => { }));
        }

        public void SendReportFromProfile(string userId, bool isMatchExists, Action<string> action)
        {
            // Only the title depends on isMatchExists. The callback gets the chosen reason either
            // way.
            Show(activity => new AlertDialog.Builder(activity)
                .SetTitle(isMatchExists ? "Пожаловаться и удалить из совпадений" : "Пожаловаться")
                .SetItems(ReportReasons, (s, e) => action(ReportReasons[e.Which]))
                .SetNegativeButton("Отмена", (s, e) => { }));
        }

        private static void Show(Func<Activity, AlertDialog.Builder> dialog)
        {
            // Read once, so the dialog is built on the same activity the work was queued on, even
            // if CurrentActivity changes in the meantime.
            var activity = CurrentActivity;
            activity?.RunOnUiThread(() => dialog(activity).Show());
        }

        private static void OpenNotificationSettings(Activity activity)
        {
            // Opens this app's notification settings page. The package name extra tells the system
            // which app it is.
            var intent = new Intent("android.settings.APP_NOTIFICATION_SETTINGS");
            intent.PutExtra("android.provider.extra.APP_PACKAGE", activity.PackageName);
            activity.StartActivity(intent);
        }
    }
}
