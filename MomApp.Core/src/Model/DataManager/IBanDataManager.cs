/*
 * Declares banning a user with a report message and deleting a chat by id, both asynchronously.
 */
using System.Threading.Tasks;

namespace MomApp.Core.Model.DataManager
{
    public interface IBanDataManager
    {
        Task Ban(string userId, string reportMessage);

        Task DeleteChat(string chatId);
    }
}
