/*
 * Saves and loads the user's notification settings as JSON at the settings endpoint, with a bearer
 * token set on the request object when the service is built. Set issues a PUT and returns nothing
 * on OK, and Get issues a GET and deserializes the body. Any other status throws
 * HttpRequestException, and NativeWebRequestException passes through the catch blocks unchanged.
 * Neither method retries on 401.
 */
namespace MomApp.Core.Services.WebServices
{
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using DataContract;
    using WebRequest;
    using WebRequest.Exceptions;
    using UserSettings;

    public class NotificationSettingsService : INotificationSettingsService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;
        private readonly IUnauthorizedUserManager _unauthorizedUserManager;

        public NotificationSettingsService(IWebRequest webRequest, IUserSettings userSettings, IUnauthorizedUserManager unauthorizedUserManager)
        {
            _webRequest = webRequest;
            _unauthorizedUserManager = unauthorizedUserManager;
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task Set(NotificationSettings settings)
        {
            var url = $"{Host}api/settings";

            try
            {
                var jsonContent = JsonConvert.SerializeObject(settings);
                var response = await _webRequest.PutAsync(url, jsonContent);

                if (response.StatusCode != HttpStatusCode.Ok)
                {
                    // This parse is unguarded, so a non-OK response whose body isn't error JSON
                    // throws the JSON exception rather than HttpRequestException.
                    var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    throw new HttpRequestException(response.StatusCode, error);
                }
            }
            catch (NativeWebRequestException)
            {
                throw;
            }
        }

        public async Task<NotificationSettings> Get()
        {
            var url = $"{Host}api/settings";

            try
            {
                var response = await _webRequest.GetAsync(url);
                if (response.StatusCode == HttpStatusCode.Ok)
                {
                    var content = JsonConvert.DeserializeObject<NotificationSettings>(response.Content);
                    return content;
                }
                else
                {
                    // Get guards the parse, so here a bad body only leaves error null and the
                    // status is still thrown.
                    ErrorResponse error = null;
                    try
                    {
                        error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    }
                    catch { }

                    throw new HttpRequestException(response.StatusCode, error);
                }
            }
            catch (NativeWebRequestException)
            {
                throw;
            }
        }
    }
}
