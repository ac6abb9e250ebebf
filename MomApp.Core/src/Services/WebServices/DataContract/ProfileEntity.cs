/*
 * The full profile as ProfileService.GetProfile deserializes it and as IUserSettings.Profile holds
 * it; the lists have no initializer, so they stay null when missing from the JSON.
 */
using System.Collections.Generic;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ProfileEntity
    {
        public string Name { get; set; }

        public string Sex { get; set; }

        public string ImageUrl { get; set; }

        public SocialUserProfile SocialProfile { get; set; }

        public List<ChildItem> Children { get; set; }

        public List<InterestItem> Interests { get; set; }

        public string Bio { get; set; }

        public List<string> PhotoUrls { get; set; }
    }
}
