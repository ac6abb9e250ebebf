/*
 * Holds the most recently saved chat list in memory. SaveChats copies the incoming list, so later
 * changes to the caller's list do not reach the cache; GetChats returns the stored list itself.
 */
using System.Collections.Generic;
using MomApp.Core.Model;

namespace MomApp.Core.Services.Cache
{
    public class ChatsCache : IChatsCache
    {
        public List<Chat> GetChats()
        {
            return _chats;
        }

        public void SaveChats(List<Chat> chats)
        {
            _chats = new List<Chat>(chats);
        }

        public void Clear()
        {
            _chats.Clear();
        }

        private List<Chat> _chats = new List<Chat>();
    }
}
