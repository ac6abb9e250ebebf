/*
 * Sends moderation requests to the web API: banning a user with an optional report text, and
 * soft-deleting a chat. Both methods check the response status the same way. A 200 returns, and a
 * 401 hands a delegate that repeats the same call, with the web request, to the unauthorized-user
 * manager. Any other status parses the body as an ErrorResponse and throws it inside
 * HttpRequestException.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices.DataContract;
using Newtonsoft.Json;


namespace MomApp.Core.Services.WebServices
{
    public class BanService : IBanService
    {
        private const string Host = "https://webapi.example/";
        private readonly IWebRequest _webRequest;
        private readonly IUnauthorizedUserManager _unauthorizedUserManager;
        
        public BanService(IWebRequest webRequest, IUserSettings userSettings, IUnauthorizedUserManager unauthorizedUserManager)
        {
            _webRequest = webRequest;
            _unauthorizedUserManager = unauthorizedUserManager;
            // The bearer header is set once, from the token held in the settings when this service
            // is built.
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task Ban(string userId, string report)
        {
            // The report travels in the query string, escaped so that, for example, "spam & abuse"
            // becomes "spam%20%26%20abuse"; a null report is sent as an empty value.
            var url = $"{Host}api/Users/ban/{userId}?report={Uri.EscapeDataString(report ?? string.Empty)}";
            // Json.NET turns null into the text null, so the POST carries that literal as its
            // body.
            var requestBody = JsonConvert.SerializeObject(null);
            var response = await _webRequest.PostAsync(url, requestBody);
            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return;
                case HttpStatusCode.Unauthorized:
                    // The lambda calls Ban again with the same userId and report, so a retried
                    // call goes through the same status handling.
                    await _unauthorizedUserManager.HandleUnauthorizedUser(() => Ban(userId, report), _webRequest).Result;
                    break;
                default:
                    // Any status other than 200 or 401 ends here, and the parsed error is carried
                    // by the thrown exception.
                    var errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    throw new HttpRequestException(response.StatusCode, errorResponse);
            }
        }
        
        public async Task DeleteChat(string chatId)
        {
            var url = $"{Host}api/chats/{chatId}/softdelete";
            // The soft delete is a DELETE on the chat's softdelete path, with no request body.
            var response = await _webRequest.DeleteAsync(url);
            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return;
                case HttpStatusCode.Unauthorized:
                    await _unauthorizedUserManager.HandleUnauthorizedUser(() => DeleteChat(chatId), _webRequest).Result;
                    break;
                default:
                    var errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    throw new HttpRequestException(response.StatusCode, errorResponse);
            }
        }
    }
}
