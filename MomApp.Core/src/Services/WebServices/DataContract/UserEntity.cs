/*
 * Describes a user as received in JSON. Most keys equal the property names, but id is lowercase
 * and UserProfileImageUrl maps to ProfileImageUrl.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class UserEntity
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("Latitude")]
        public double Latitude { get; set; }

        [JsonProperty("Longitude")]
        public double Longitude { get; set; }

        [JsonProperty("UserName")]
        public string UserName { get; set; }

        [JsonProperty("FirstName")]
        public string FirstName { get; set; }

        [JsonProperty("LastName")]
        public string LastName { get; set; }

        [JsonProperty("Bio")]
        public string Bio { get; set; }

        [JsonProperty("Age")]
        public int Age { get; set; }

        [JsonProperty("SocialProfile")]
        public SocialUserProfile SocialProfile { get; set; }

        [JsonProperty("UserProfileImageUrl")]
        public string ProfileImageUrl { get; set; }

        [JsonProperty("UserProfileAdditionalPhotosUrls")]
        public List<string> UserProfileAdditionalPhotosUrls { get; set; }

        [JsonProperty("Location")]
        public string Location { get; set; }

        [JsonProperty("Children")]
        public List<ChildEntity> Children { get; set; }

        [JsonProperty("Interests")]
        public List<InterestEntity> Interests { get; set; }

        /// <summary>
        /// Nullable, so a missing or null distance stays null instead of becoming 0, unlike Age,
        /// Latitude and Longitude, which read 0 when absent.
        /// </summary>
        [JsonProperty("DistanceInMeters")]
        public long? DistanceInMeters { get; set; }

        /// <summary>
        /// A missing key reads as false.
        /// </summary>
        [JsonProperty("IsAdvertisementAccount")]
        public bool IsAdvertisementAccount { get; set; }
    }
}
