/*
 * Reports a user with a text reason, and deletes a chat by its id.
 */
using System.Threading.Tasks;

namespace MomApp.Core.Services.WebServices
{
    public interface IBanService
    {
        Task Ban(string userId, string report);

        Task DeleteChat(string chatId);
    }
}
