/*
 * Declares two email sends: one with no arguments, and one taking an app version and a user id.
 */
namespace MomApp.Core.Common
{
    public interface IEmailSender
    {
        void SendDeleteReason();

        void SendFeedback(string appVersion, string userId);
    }
}
