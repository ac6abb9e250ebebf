/*
 * Reads the chat list under JSON key A; it does not inherit the H and M fields.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ReceivedMatchEntity
    {
        [JsonProperty("A")]
        public List<ChatEntity> Matches { get; set; }
    }
}
