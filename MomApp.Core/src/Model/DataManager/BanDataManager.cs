/*
 * Pass-through data manager that forwards banning a user with a report message, and deleting a
 * chat, to IBanService. It returns the service's tasks without awaiting them, so any failure
 * surfaces when the caller awaits.
 */
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices;

namespace MomApp.Core.Model.DataManager
{
    public class BanDataManager : IBanDataManager
    {
        private readonly IBanService _banService;

        public BanDataManager(IBanService banService)
        {
            _banService = banService;
        }

        public Task Ban(string userId, string reportMessage)
        {
            return _banService.Ban(userId, reportMessage);
        }

        public Task DeleteChat(string chatId)
        {
            return _banService.DeleteChat(chatId);
        }
    }
}
