/*
 * Reads and replaces the user's interest list through the profile interests endpoint, using JSON
 * bodies and a bearer token set on the request object at construction. Neither method treats 401
 * specially, so any non-OK status throws HttpRequestException. The NativeWebRequestException
 * catches rethrow with throw;, so transport failures reach the caller unchanged with their stack
 * trace.
 */
namespace MomApp.Core.Services.WebServices
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using WebRequest.Exceptions;
    using DataContract;
    using WebRequest;
    using UserSettings;

    public class InterestsService : IInterestsService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;

        public InterestsService(IWebRequest webRequest, IUserSettings userSettings)
        {
            _webRequest = webRequest;
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task<List<InterestEntity>> GetInterests()
        {
            var url = $"{Host}api/profile/interests";

            try
            {
                var response = await _webRequest.GetAsync(url);
                if (response.StatusCode == HttpStatusCode.Ok)
                {
                    var content = JsonConvert.DeserializeObject<List<InterestEntity>>(response.Content);
                    return content;
                }
                else
                {
                    // The parse is guarded here, so an unreadable body yields an
                    // HttpRequestException with a null error rather than a JSON exception.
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

        public async Task UpsertInterests(List<InterestEntity> interests)
        {
            var url = $"{Host}api/profile/interests";

            try
            {
                // Serialization sits inside the try, but only NativeWebRequestException is caught,
                // so any serializer exception still propagates to the caller.
                var jsonContent = JsonConvert.SerializeObject(interests);
                var response = await _webRequest.PutAsync(url, jsonContent);
                if (response.StatusCode == HttpStatusCode.Ok)
                {
                    var resp = response.Content;
                }
                else
                {
                    // Unlike GetInterests, this parse is unguarded, so a body that isn't valid
                    // JSON surfaces as the JSON exception.
                    var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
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
