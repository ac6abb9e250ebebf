/*
 * One chat. MatchViewModel receives one as its parameter and wraps it in Chat, and
 * UnreadMessagesCount is nullable, so it may be absent.
 */
using System;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ChatEntity
    {
        public string Id { get; set; }

        public DateTime DateCreated { get; set; }

        public int? UnreadMessagesCount { get; set; }

        public bool MatchNotificationHasRead { get; set; }

        public MessageEntity LastMessage { get; set; }

        public UserEntity User { get; set; }
    }
}
