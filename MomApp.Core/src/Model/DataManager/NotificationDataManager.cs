/*
 * Forwards reading and writing of notification settings to INotificationSettingsService, with no
 * caching or conversion. The service's tasks are returned as they are, so any error surfaces when
 * the caller awaits them.
 */
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public class NotificationDataManager : INotificationDataManager
    {
        private readonly INotificationSettingsService _notificationSettingsService;

        public NotificationDataManager(INotificationSettingsService notificationSettingsService)
        {
            _notificationSettingsService = notificationSettingsService;
        }

        public Task<NotificationSettings> GetSettings()
        {
            return _notificationSettingsService.Get();
        }

        public Task SetSettings(NotificationSettings settings)
        {
            return _notificationSettingsService.Set(settings);
        }
    }
}
