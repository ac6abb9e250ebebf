/*
 * Reads and changes the user's chats through the web API: it lists chats, creates a chat with
 * another user, fetches the emotional-support bot's chat and marks a match as read. Each method
 * builds a URL from the fixed host and sends one request. A 200 returns the parsed body, and a 401
 * passes a delegate that repeats the same call to the unauthorized-user manager and returns its
 * result. Any other status throws HttpRequestException with the parsed error.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices.DataContract;
using Newtonsoft.Json;
using Task = System.Threading.Tasks.Task;

namespace MomApp.Core.Services.WebServices
{
    public class ChatsService : IChatsService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;
        private readonly IUnauthorizedUserManager _unauthorizedUserManager;
        private readonly ILogger _logger;
        
        public ChatsService(IWebRequest webRequest, IUserSettings userSettings, IUnauthorizedUserManager unauthorizedUserManager, ILogger logger)
        {
            _webRequest = webRequest;
            _unauthorizedUserManager = unauthorizedUserManager;
            _logger = logger;
            // The bearer header is set once, from the token held in the settings when this service
            // is built.
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task<List<ChatEntity>> GetAllChats()
        {
            var url = $"{Host}api/chats";            
            var response = await _webRequest.GetAsync(url);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    // The body is parsed as a JSON array of chats.
                    return JsonConvert.DeserializeObject<List<ChatEntity>>(response.Content);
                case HttpStatusCode.Unauthorized:
                    // The method group itself is the retry, so a retried call goes through the
                    // same status handling.
                    return await _unauthorizedUserManager.HandleUnauthorizedUser(GetAllChats, _webRequest).Result;
                default:
                    // Only this method guards the error parse: if the body can't be read as an
                    // ErrorResponse, the problem is logged and the exception is thrown with a null
                    // error.
                    ErrorResponse errorResponse = null;
                    try
                    {
                        errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    }
                    catch (System.Exception e )
                    {
                        _logger.LogError(e);
                    }
                    throw new HttpRequestException(response.StatusCode, errorResponse);
            }
        }

        public async Task MarkAsRead(string matchedUserId)
        {
            var url = $"{Host}api/match/markAsRead";
            // The id is wrapped in quotes so the body is a JSON string; an id of abc is sent as
            // "abc", quotes included.
            var response = await _webRequest.PostAsync(url, $"\"{matchedUserId}\"");
            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return;
                case HttpStatusCode.Unauthorized:
                    await _unauthorizedUserManager.HandleUnauthorizedUser(() => MarkAsRead(matchedUserId),
                    _webRequest).Result;
                    break;
                default:
                    var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    throw new HttpRequestException(response.StatusCode, error);
            }
        }

        public async Task<ChatEntity> PostChat(ConnectedUserIdEntity userId)
        {
            var url = $"{Host}api/Chats";
            // The user-id entity is serialized as the JSON body, and a 200 response is parsed as a
            // single chat.
            var requestBody = JsonConvert.SerializeObject(userId);
            var response = await _webRequest.PostAsync(url, requestBody);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return JsonConvert.DeserializeObject<ChatEntity>(response.Content);
                case HttpStatusCode.Unauthorized:
                    // The lambda captures userId, so a retry posts the same entity.
                    return await _unauthorizedUserManager.HandleUnauthorizedUser(() => PostChat(userId), _webRequest).Result;
                default:
                    var errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    throw new HttpRequestException(response.StatusCode, errorResponse);
            }
        }

        public async Task<ChatEntity> GetEmotionalSupportBot()
        {
            var url = $"{Host}api/Chats/emotionalSupport ";
            var response = await _webRequest.GetAsync(url);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return JsonConvert.DeserializeObject<ChatEntity>(response.Content);
                case HttpStatusCode.Unauthorized:
                    // The retry delegate is this same method, and the result of
                    // HandleUnauthorizedUser is returned as the bot's chat.
                    return await _unauthorizedUserManager.HandleUnauthorizedUser(GetEmotionalSupportBot, _webRequest).Result;
                default:
                    var errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    throw new HttpRequestException(response.StatusCode, errorResponse);
            }
        }
    }
}
