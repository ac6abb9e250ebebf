/*
 * Declares an asynchronous pair: Set writes a NotificationSettings object, and Get reads one back.
 */
using System.Threading.Tasks;

using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services.WebServices
{
    public interface INotificationSettingsService
    {
        Task Set(NotificationSettings settings);

        Task<NotificationSettings> Get();
    }
}
