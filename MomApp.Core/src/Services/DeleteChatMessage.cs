/*
 * Messenger message whose sender is an id string, read back through Id.
 */
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.Services
{
    public class DeleteChatMessage : MvxMessage
    {
        public DeleteChatMessage(string sender) : base(sender) { }

        public string Id => (string)Sender;
    }
}
