/*
 * Wraps the other user's id as the body that IChatsService.PostChat sends.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ConnectedUserIdEntity
    {
        public string ConnectedUserId { get; set; }
    }
}
