/*
 * Deactivates the current user's account with a POST, authenticated by the bearer token set when
 * the service is built. Any status other than OK becomes an HttpRequestException with the parsed
 * error body, and there is no 401 retry here.
 */
namespace MomApp.Core.Services.WebServices
{
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using DataContract;
    using WebRequest;
    using WebRequest.Exceptions;
    using UserSettings;

    public class DeleteUserService : IDeleteUserService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;

        public DeleteUserService(IWebRequest webRequest, IUserSettings userSettings)
        {
            _webRequest = webRequest;
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task DeleteUser()
        {
            var url = $"{Host}api/Users/current/deactivate";

            // Serializing null yields the text null, so the POST carries a JSON null body rather
            // than an empty one.
            var jsonContent = JsonConvert.SerializeObject(null);
            var response = await _webRequest.PostAsync(url, jsonContent);

            if (response.StatusCode != HttpStatusCode.Ok)
            {
                var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);

                throw new HttpRequestException(response.StatusCode, error);
            }
        }
    }
}
