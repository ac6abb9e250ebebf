/*
 * Opens a mail app through a chooser, with the support address, the subject and the body already
 * filled in.
 */
using Android.App;
using Android.Content;
using MomApp.Core.Common;

namespace MomApp.Droid.Services
{
    public class AndroidEmailSender : IEmailSender
    {
        private const string SupportEmail = "support@momapp.example";

        public void SendDeleteReason()
        {
            Send("Причина удаления профиля", string.Empty);
        }

        public void SendFeedback(string appVersion, string userId)
        {
            // The body starts with the version and user id lines, then a blank line for the user's
            // own text.
            Send("Отзыв о приложении", $"Версия: {appVersion}\nUserId: {userId}\n\n");
        }

        private static void Send(string subject, string text)
        {
            // ActionSendto with a mailto URI offers only apps that handle mail.
            var intent = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse("mailto:" + SupportEmail));
            intent.PutExtra(Intent.ExtraSubject, subject);
            intent.PutExtra(Intent.ExtraText, text);
            var chooser = Intent.CreateChooser(intent, "Написать разработчику");
            // NewTask is required because the chooser is started from the application context, not
            // from an activity.
            chooser.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(chooser);
        }
    }
}
