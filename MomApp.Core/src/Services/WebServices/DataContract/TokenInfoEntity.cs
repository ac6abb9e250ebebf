/*
 * Maps the JSON keys exp and error_description; absent keys leave 0 and null.
 */
using Newtonsoft.Json;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class TokenInfoEntity
    {
        [JsonProperty("exp")]
        public long ExpiresTimestamp { get; set; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }
    }
}
