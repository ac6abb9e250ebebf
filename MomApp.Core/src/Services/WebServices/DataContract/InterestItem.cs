/*
 * An interest identified by its string Id, the element type of ProfileEntity.Interests.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class InterestItem
    {
        public string Id { get; set; }
    }
}
