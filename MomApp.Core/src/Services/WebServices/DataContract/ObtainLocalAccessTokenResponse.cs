/*
 * Result that UserService deserializes from a successful token request: the app's own access
 * token, the user id, its expiry, and flags saying whether the user is new and which onboarding
 * steps remain.
 */
using System;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ObtainLocalAccessTokenResponse
    {
        public string AccessToken { get; set; }

        public string UserId { get; set; }

        public DateTime Expires { get; set; }

        public bool IsNewUser { get; set; }

        public bool IsNeedCreateProfile { get; set; }

        public bool IsNeedAddChildren { get; set; }

        public bool IsNeedAddInterests { get; set; }
    }
}
