/*
 * Reads the one-letter JSON keys H and M into HubName and MessageType.
 */
using Newtonsoft.Json;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ReceivedDataEntity
    {
        [JsonProperty("H")]
        public string HubName { get; set; }

        [JsonProperty("M")]
        public string MessageType { get; set; }
    }
}
