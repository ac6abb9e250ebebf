/*
 * Loads pages of emotional-support posts from the web API, five per page, with the bearer token
 * put on the request object by the constructor. An OK response is deserialized into a list, every
 * other status throws HttpRequestException, and NativeWebRequestException passes through
 * unchanged.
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

    public class NewsService : INewsService
    {
        private const string Host = "https://webapi.example/";
        /// <summary>
        /// Serves as both the page size and the step between pages, since the offset is the page
        /// index times this count.
        /// </summary>
        private const int LoadPostsCount = 5;

        private readonly IWebRequest _webRequest;
        private readonly IUnauthorizedUserManager _unauthorizedUserManager;

        public NewsService(IWebRequest webRequest, IUserSettings userSettings, IUnauthorizedUserManager unauthorizedUserManager)
		{
            _webRequest = webRequest;
            _unauthorizedUserManager = unauthorizedUserManager;
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task<List<NewsEntity>> GetNews(int pageIndex)
        {
            // pageIndex is zero-based: page 0 asks for offset 0 and page 2 for offset 10, each
            // with limit 5.
            var url = $"{Host}api/EmotionalSupport?offset={pageIndex * LoadPostsCount}&limit={LoadPostsCount}";

            try
            {
                var response = await _webRequest.GetAsync(url);
                if (response.StatusCode == HttpStatusCode.Ok)
                {
                    var content = JsonConvert.DeserializeObject<List<NewsEntity>>(response.Content);
                    return content;
                }
                else
                {
                    // The guarded parse leaves error null when the body isn't error JSON, so
                    // callers still get an HttpRequestException with the status.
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
