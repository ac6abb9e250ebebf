/*
 * One chat message with its chat id, sender and post time; IChatService returns pages of these and
 * raises MessageReceived with one.
 */
using System;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class MessageEntity
    {
        public string Id { get; set; }

        public string ChatId { get; set; }

        public string Text { get; set; }

        public DateTime DatePosted { get; set; }

        public UserEntity User { get; set; }
    }
}
