/*
 * Fetches nearby user profiles for the feed and the map, sends like and dislike decisions, and
 * loads a single profile, all against the web API with a bearer token placed on the request object
 * by the constructor. Each method builds a URL, issues one request and switches on the status. OK
 * bodies are deserialized into the return type. A 401 hands the unauthorized-user manager a
 * delegate that repeats the same call with the same arguments, and its result is returned. Other
 * statuses throw HttpRequestException; the two listing methods tolerate an unreadable error body,
 * the other three let the parse failure escape.
 */
namespace MomApp.Core.Services.WebServices
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Model;
    using Newtonsoft.Json;
    using DataContract;
    using WebRequest;
    using WebRequest.Exceptions;
    using UserSettings;

    public class FeedService : IFeedService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;
        private readonly IUnauthorizedUserManager _unauthorizedUserManager;

        public FeedService(IWebRequest webRequest, IUserSettings userSettings, IUnauthorizedUserManager unauthorizedUserManager)
        {
            _webRequest = webRequest;
            _unauthorizedUserManager = unauthorizedUserManager;
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        /// <summary>
        /// limit goes straight into the query, the ages are truncated by the int cast so 29.9 is
        /// sent as 29, and onlyWomen is the negation of showMen.
        /// </summary>
        public async Task<List<UserEntity>> GetNextMomsAsync(int limit, Location location, bool showMen, float maxDistance, float minAge, float maxAge)
        {
            // The maxDistance argument is replaced by 8000000 before anything else, so that number
            // is what reaches the query and what the 401 retry lambda captures.
            maxDistance = 8000000;

            // ToString follows the current culture; under one with a comma decimal separator a
            // longitude of 37,6 becomes 37.6, so the query carries a dot decimal either way.
            var longitude = location.Longitude.ToString().Replace(',', '.');
            var latitude = location.Latitude.ToString().Replace(',', '.');

            var url = $"{Host}api/feed/next?limit={limit}&latitude={latitude}&longitude={longitude}&distance={maxDistance}&onlyWomen={!showMen}&minAge={(int)minAge}&maxAge={(int)maxAge}";

            var response = await _webRequest.GetAsync(url);
            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    {
                        var content = JsonConvert.DeserializeObject<List<UserEntity>>(response.Content);
                        return content;
                    }

                case HttpStatusCode.Unauthorized:
                    {
                        // The retry repeats the request with the same location and filters;
                        // because maxDistance was overwritten above, the retried call sends the
                        // same distance again.
                        var content = await _unauthorizedUserManager.HandleUnauthorizedUser(() => 
                            GetNextMomsAsync(limit, location, showMen, maxDistance, minAge, maxAge), _webRequest).Result;
                        return content;
                    }

                default:
                    {
                        ErrorResponse error = null;
                        try
                        {
                            error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                        }
                        catch { }

                        throw new HttpRequestException(response.StatusCode, error);
                    }
            }
        }

        /// <summary>
        /// Builds the same query as GetNextMomsAsync, with the same distance override and culture
        /// handling, and handles statuses the same way; only the endpoint path differs.
        /// </summary>
        public async Task<List<UserEntity>> GetMomsOnMapAsync(int limit, Location location, bool showMen, float maxDistance, float minAge, float maxAge)
        {
            maxDistance = 8000000;

            var longitude = location.Longitude.ToString().Replace(',', '.');
            var latitude = location.Latitude.ToString().Replace(',', '.');

            var url = $"{Host}api/feed/map?limit={limit}&latitude={latitude}&longitude={longitude}&distance={maxDistance}&onlyWomen={!showMen}&minAge={(int)minAge}&maxAge={(int)maxAge}";

            var response = await _webRequest.GetAsync(url);
            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    {
                        var content = JsonConvert.DeserializeObject<List<UserEntity>>(response.Content);
                        return content;
                    }

                case HttpStatusCode.Unauthorized:
                    {
                        var content = await _unauthorizedUserManager.HandleUnauthorizedUser(() =>
                            GetMomsOnMapAsync(limit, location, showMen, maxDistance, minAge, maxAge), _webRequest).Result;

                        return content;
                    }
                default:
                    {
                        ErrorResponse error = null;
                        try
                        {
                            error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                        }
                        catch { }

                        throw new HttpRequestException(response.StatusCode, error);
                    }
            }
        }

        public async Task<LikeMomResponse> LikeMomAsync(string id)
        {
            var url = $"{Host}api/feed/like";
            // The id is sent as a bare JSON string by wrapping it in quotes, so abc goes out as
            // "abc".
            var response = await _webRequest.PostAsync(url, "\"" + id + "\"");

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    {
                        var result = JsonConvert.DeserializeObject<LikeMomResponse>(response.Content);
                        return result;
                    }

                case HttpStatusCode.Unauthorized:
                    {
                        var result = await _unauthorizedUserManager.HandleUnauthorizedUser(() => 
                            LikeMomAsync(id), _webRequest).Result;
                        return result;
                    }

                default:
                    {
                        // Here the error body is parsed without a guard, so a body that isn't
                        // valid JSON throws the JSON exception instead of HttpRequestException.
                        var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                        throw new HttpRequestException(response.StatusCode, error);
                    }
            }
        }

        public async Task<LikeMomResponse> DislikeMomAsync(string id)
        {
            var url = $"{Host}api/feed/dislike";
            // Dislike reuses the like response type and the same quoted-id body; only the endpoint
            // differs.
            var response = await _webRequest.PostAsync(url, "\"" + id + "\"");

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    {
                        var result = JsonConvert.DeserializeObject<LikeMomResponse>(response.Content);
                        return result;
                    }

                case HttpStatusCode.Unauthorized:
                    {
                        var result = await _unauthorizedUserManager.HandleUnauthorizedUser(() => DislikeMomAsync(id), _webRequest).Result;
                        return result;
                    }

                default:
                    {
                        var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                        throw new HttpRequestException(response.StatusCode, error);
                    }
            }
        }

        public async Task<UserEntity> GetMomsProfile(string userId)
        {
            // userId becomes the last path segment as given, so an id of 42 requests
            // api/profile/42.
            var url = $"{Host}api/profile/{userId}";

            var response = await _webRequest.GetAsync(url);
            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    {
                        var result = JsonConvert.DeserializeObject<UserEntity>(response.Content);
                        return result;
                    }

                case HttpStatusCode.Unauthorized:
                    {
                        var result = await _unauthorizedUserManager.HandleUnauthorizedUser(() => GetMomsProfile(userId), _webRequest).Result;
                        return result;
                    }

                default:
                    {
                        var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                        throw new HttpRequestException(response.StatusCode, error);
                    }
            }
        }
    }
}
