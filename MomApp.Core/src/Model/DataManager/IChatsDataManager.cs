/*
 * Declares fetching chats, with a flag that bypasses the cache, and creating a bot chat that
 * returns the service's ChatEntity.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public interface IChatsDataManager
    {
        Task<List<Chat>> GetChats(bool withoutCache);

        Task<ChatEntity> CreateBotChat(string botUserId);
    }
}
