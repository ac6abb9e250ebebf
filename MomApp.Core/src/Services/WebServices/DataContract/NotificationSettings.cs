/*
 * Two on/off switches for match and message notifications.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class NotificationSettings
    {
        public bool ShowMatches { get; set; }

        public bool ShowMessages { get; set; }
    }
}
