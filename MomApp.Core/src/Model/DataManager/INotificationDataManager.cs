/*
 * Declares reading and writing NotificationSettings asynchronously.
 */
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public interface INotificationDataManager
    {
        Task<NotificationSettings> GetSettings();

        Task SetSettings(NotificationSettings settings);
    }
}
