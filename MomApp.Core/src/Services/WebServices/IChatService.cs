/*
 * Live chat channel, running between InitAndStart and Stop, that raises MessageReceived and
 * MatchCreated; GetMessages pages a chat's history by offset and limit.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services.WebServices
{
    public interface IChatService
    {
        event Action<MessageEntity> MessageReceived;

        event Action<ChatEntity> MatchCreated;

        Task InitAndStart();

        void Stop();

        Task<List<MessageEntity>> GetMessages(string chatId, int offset, int limit);

        Task SendMessage(Message message);

        Task MarkAsRead(string messageId);
    }
}
