/*
 * Messenger message whose sender is a list of chats, cast back through Chats.
 */
using System.Collections.Generic;
using MomApp.Core.Model;
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.Services
{
    public class UpdatedChatsMessage : MvxMessage
    {
        public UpdatedChatsMessage(List<Chat> chats) : base(chats) { }

        public List<Chat> Chats => (List<Chat>)Sender;
    }
}
