/*
 * Declares a chat cache that can be read, saved with a new list, and cleared.
 */
using System.Collections.Generic;
using MomApp.Core.Model;

namespace MomApp.Core.Services.Cache
{
    public interface IChatsCache
    {
        List<Chat> GetChats();

        void SaveChats(List<Chat> chats);

        void Clear();
    }
}
