/*
 * Holds one field, FirstName, and is nested in ProfileEntity.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class SocialUserProfile
    {
        public string FirstName { get; set; }
    }
}
