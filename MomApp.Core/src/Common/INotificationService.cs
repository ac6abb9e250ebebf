/*
 * Declares a notification dialog and two report flows, one from a chat and one from a profile,
 * whose outcomes come back through the callbacks passed in.
 */
using System;

namespace MomApp.Core.Common
{
    public interface INotificationService
    {
        void ShowNotificationDialog();

        void SendReportFromChat(string userId, string chatId, Action<string> complainAndDelete, Action delete);

        void SendReportFromProfile(string userId, bool isMatchExists, Action<string> action);
    }
}
