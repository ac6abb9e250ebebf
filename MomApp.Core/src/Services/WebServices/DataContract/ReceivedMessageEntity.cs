/*
 * Adds the message list under JSON key A to the H and M fields inherited from ReceivedDataEntity.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ReceivedMessageEntity : ReceivedDataEntity
    {
        [JsonProperty("A")]
        public List<MessageEntity> AnswerMessages { get; set; }
    }
}
