/*
 * Feed user built from a server UserEntity. The name is taken from FirstName, then the social
 * profile's first name, then UserName, and is otherwise empty. A missing bio becomes an empty
 * string. The distance becomes localized text in meters or kilometers, and AppCenter events are
 * tracked when it is missing or zero. Lists are taken from the entity as they are. The
 * parameterless constructor leaves every property at its default.
 */
using System.Collections.Generic;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Localization;
using Microsoft.AppCenter.Analytics;

namespace MomApp.Core.Model
{
    public class User
    {
        public User(UserEntity userEntity)
        {
            ServerId = userEntity.Id;
            Name = GetName(userEntity);
            Biography = userEntity.Bio ?? string.Empty;
            ImageUrl = userEntity.ProfileImageUrl;
            Distance = GetDistance(userEntity.DistanceInMeters);
            Children = userEntity.Children;
            Interests = userEntity.Interests;
            PhotoUrls = userEntity.UserProfileAdditionalPhotosUrls;
            IsAdvertisementAccount = userEntity.IsAdvertisementAccount;
        }
        public User()
        {

        }
        public string ServerId { get; set; }

        public string Name { get; set; }

        public string Biography { get; set; }

        public string ImageUrl { get; set; }

        public string Distance { get; set; }

        public List<ChildEntity> Children { get; set; }

        public List<InterestEntity> Interests { get; set; }

        public List<string> PhotoUrls { get; set; }

        public bool IsAdvertisementAccount { get; set; }

        private string GetName(UserEntity userEntity)
        {
            // IsNullOrEmpty means an empty FirstName falls through to the next source.
            if (!string.IsNullOrEmpty(userEntity.FirstName))
            {
                return userEntity.FirstName;
            }

            if (!string.IsNullOrEmpty(userEntity.SocialProfile?.FirstName))
            {
                return userEntity.SocialProfile.FirstName;
            }
            if (!string.IsNullOrEmpty(userEntity.UserName))
            {
                return userEntity.UserName;
            }

            return string.Empty;
        }

        private string GetDistance(long? distance)
        {
            if (!distance.HasValue)
            {
                Analytics.TrackEvent("User: DistanceInMeters is null");
                return string.Empty;
            }

            // The unit words are looked up by the keys "Kilometers" and "Meters" under the User
            // name.
            var languageBinder = new MvxLanguageBinder(null, nameof(User));

            if (distance >= 1000)
            {
                // The value is divided by 1000 and formatted with no decimals: 12340 m gives "12".
                // Values of 1000 km or more get the culture's group separator.
                return (distance.Value / 1000f).ToString("##,#") + " " + languageBinder.GetText("Kilometers");
            }

            if (distance == 0) Analytics.TrackEvent("User: DistanceInMeters is 0");
            // Under 1000 the raw meters are shown, so 450 gives "450" followed by the meter word;
            // 0 also tracks an analytics event first.
            return distance + " " + languageBinder.GetText("Meters");
        }
    }
}
