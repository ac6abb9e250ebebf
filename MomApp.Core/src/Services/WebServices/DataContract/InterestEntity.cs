/*
 * An interest identified only by its string Id.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class InterestEntity
    {
        public string Id { get; set; }
    }
}
