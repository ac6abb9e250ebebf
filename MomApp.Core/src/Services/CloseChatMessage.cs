/*
 * Messenger message with no data beyond its sender; UserProfileViewModel publishes it with sender
 * true.
 */
namespace MomApp.Core.Services
{
    using MvvmCross.Plugin.Messenger;

    public class CloseChatMessage : MvxMessage
    {
        public CloseChatMessage(object sender) : base(sender)
        {
        }
    }
}
