/*
 * Payload pairing a chat id with the text to send.
 */
namespace MomApp.Core.Model
{
    public class SendMessageRequest
    {
        public string ChatId { get; set; }

        public string Text { get; set; }
    }
}
