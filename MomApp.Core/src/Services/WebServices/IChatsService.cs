/*
 * Lists all chats, creates one for a connected user, and marks a match read; MatchViewModel passes
 * the chat's UserId to MarkAsRead.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services.WebServices
{
    public interface IChatsService
    {
        Task<List<ChatEntity>> GetAllChats();

        Task MarkAsRead(string matchedUserId);

        Task<ChatEntity> PostChat(ConnectedUserIdEntity userId);
    }
}
