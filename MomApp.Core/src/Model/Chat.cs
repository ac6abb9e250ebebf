/*
 * Chat list item built from a server ChatEntity. Scalar fields are copied directly. The last
 * message's text and time are taken only when a last message exists. The user entity is kept so
 * that the user's id, name and photo are read through it. The parameterless constructor leaves the
 * user null, so those user properties then return null or false.
 */
using System;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model
{
    public class Chat
    {
        private readonly UserEntity _user;

        public Chat(ChatEntity chatEntity)
        {
            Id = chatEntity.Id;
            DateCreated = chatEntity.DateCreated;
            UnreadMessagesCount = chatEntity.UnreadMessagesCount;
            MatchNotificationHasRead = chatEntity.MatchNotificationHasRead;

            // Without a last message, LastMessage stays null and LastMessageDatePosted keeps the
            // default DateTime value.
            if (chatEntity.LastMessage != null)
            {
                LastMessage = chatEntity.LastMessage.Text;
                LastMessageDatePosted = chatEntity.LastMessage.DatePosted;
            }

            _user = chatEntity.User;
        }
        public Chat()
        {


        }
        public string Id { get; set; }

        public DateTime DateCreated { get; set; }

        public string UserId => _user?.Id;

        /// <summary>
        /// FirstName is used unless it is null; only then does UserName apply, so an empty
        /// FirstName is kept as it is.
        /// </summary>
        public string UserName => _user?.FirstName ?? _user?.UserName;

        public string UserPhoto => _user?.ProfileImageUrl;

        public string LastMessage { get; set; }

        public DateTime LastMessageDatePosted { get; set; }

        public int? UnreadMessagesCount { get; set; }

        public bool MatchNotificationHasRead { get; set; }

        public bool IsAdvertisementUser => _user?.IsAdvertisementAccount ?? false;
    }
}
