/*
 * Loads the chat list through a cache. Cached chats are returned unless the caller forces a reload
 * or the cache is empty. Otherwise every chat is fetched from IChatsService, wrapped in Chat and
 * saved back to the cache. A bot chat is created by posting the bot's user id as the connected
 * user.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Services.Cache;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public class ChatsDataManager : IChatsDataManager
    {
        private readonly IChatsService _chatsService;
        private readonly IChatsCache _chatsCache;

        public ChatsDataManager(IChatsService chatsService, IChatsCache chatsCache)
        {
            _chatsService = chatsService;
            _chatsCache = chatsCache;
        }

        public async Task<List<Chat>> GetChats(bool withoutCache)
        {
            // The cache is read even when withoutCache is true, but in that case its contents are
            // ignored.
            var cachedChats = _chatsCache.GetChats();
            if (!withoutCache && cachedChats.Count > 0)
            {
                // A copy is returned, so adding or removing items in the result leaves the list
                // the cache handed back unchanged.
                return new List<Chat>(cachedChats);
            }

            var chats = (await _chatsService.GetAllChats()).Select(chat => new Chat(chat)).ToList();
            // Saving the fresh list means the next call without withoutCache can be answered from
            // the cache.
            _chatsCache.SaveChats(chats);
            return chats;
        }

        public Task<ChatEntity> CreateBotChat(string botUserId)
        {
            return _chatsService.PostChat(new ConnectedUserIdEntity { ConnectedUserId = botUserId });
        }
    }
}
