/*
 * Wraps the profile endpoints of the web API. Each public method builds a URL from Host, sends one
 * request through the shared IWebRequest, and switches on the returned status. OK yields the
 * deserialized body or nothing; Unauthorized hands IUnauthorizedUserManager a delegate that
 * repeats the same call, plus the same IWebRequest, and returns what that yields; any other status
 * throws HttpRequestException carrying the parsed ErrorResponse. The bearer header is set once, in
 * the constructor, and that IWebRequest instance carries it on every later call.
 */
namespace MomApp.Core.Services.WebServices
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using DataContract;
    using WebRequest;
    using WebRequest.Exceptions;
    using UserSettings;

    public class ProfileService : IProfileService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;
        private readonly IUnauthorizedUserManager _unauthorizedUserManager;

        /// <summary>
        /// The token is read from settings only here, and the header then stays on the injected
        /// IWebRequest, which is also the instance passed to the unauthorized handler.
        /// </summary>
        public ProfileService(IWebRequest webRequest, IUserSettings userSettings, IUnauthorizedUserManager unauthorizedUserManager)
        {
            _webRequest = webRequest;
            _unauthorizedUserManager = unauthorizedUserManager;
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task<ProfileEntity> GetProfile()
        {
            var url = $"{Host}api/profile";
            var response = await _webRequest.GetAsync(url);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return JsonConvert.DeserializeObject<ProfileEntity>(response.Content);
                case HttpStatusCode.Unauthorized:
                    // GetProfile itself is the retry delegate, so the manager receives a way to
                    // repeat this exact request on the same client.
                    return await _unauthorizedUserManager.HandleUnauthorizedUser(GetProfile, _webRequest).Result;
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        public async Task UpdateBriefProfile(BriefProfileEntity briefProfile)
        {
            var url = $"{Host}api/profile/brief";
            var response = await _webRequest.PutAsync(url, JsonConvert.SerializeObject(briefProfile));

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return;
                case HttpStatusCode.Unauthorized:
                    // For a call with no result, the handler's outcome is only awaited, and break
                    // then ends the method normally.
                    await _unauthorizedUserManager.HandleUnauthorizedUser(() => UpdateBriefProfile(briefProfile), _webRequest).Result;
                    break;
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        public async Task UpsertBiography(string bio)
        {
            var url = $"{Host}api/profile/biography";
            // The biography is sent as a JSON string literal, so a bio of hi goes out as "hi" with
            // the quotes included.
            var response = await _webRequest.PutAsync(url, JsonConvert.SerializeObject(bio));

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return;
                case HttpStatusCode.Unauthorized:
                    await _unauthorizedUserManager.HandleUnauthorizedUser(() => UpsertBiography(bio), _webRequest).Result;
                    break;
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        public async Task DeletePhoto(string photosUrl)
        {
            var url = $"{Host}api/profile/photos";
            // The photo URL travels as a JSON string in the DELETE body, not in the query, against
            // the same photos path that UploadPhoto posts to.
            var response = await _webRequest.DeleteAsync(url, JsonConvert.SerializeObject(photosUrl));

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return;
                case HttpStatusCode.Unauthorized:
                    await _unauthorizedUserManager.HandleUnauthorizedUser(() => DeletePhoto(photosUrl), _webRequest).Result;
                    break;
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        public async Task<List<PhotoEntity>> UploadPhoto(byte[] photo, string name, string fileName)
        {
            var url = $"{Host}api/profile/photos";
            var response = await _webRequest.PostPhotoAsync(url, photo, name, fileName);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    // The OK body is a JSON array of photo objects, each carrying a Url.
                    return JsonConvert.DeserializeObject<List<PhotoEntity>>(response.Content);
                case HttpStatusCode.Unauthorized:
                    return await _unauthorizedUserManager.HandleUnauthorizedUser(() => UploadPhoto(photo, name, fileName), _webRequest).Result;
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        public async Task<string> UploadAvatar(byte[] photo, string name, string fileName)
        {
            var url = $"{Host}api/profile/avatar";
            var response = await _webRequest.PostPhotoAsync(url, photo, name, fileName);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    // The OK body is a single JSON string, which deserialization unquotes; for
                    // example, "x.jpg" in the body returns x.jpg.
                    return JsonConvert.DeserializeObject<string>(response.Content);
                case HttpStatusCode.Unauthorized:
                    return await _unauthorizedUserManager.HandleUnauthorizedUser(() => UploadAvatar(photo, name, fileName), _webRequest).Result;
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        /// <summary>
        /// Turns an error body into an ErrorResponse; a body that is not valid JSON, such as an
        /// HTML page, gives null, so the thrown exception carries no message object instead of
        /// failing in parsing.
        /// </summary>
        private static ErrorResponse ParseError(string content)
        {
            try
            {
                return JsonConvert.DeserializeObject<ErrorResponse>(content);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
