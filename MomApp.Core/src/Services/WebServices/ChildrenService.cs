/*
 * Reads and replaces the signed-in user's list of children through the profile children endpoint,
 * sending and receiving the list as JSON. The constructor puts a bearer header with the stored
 * internal token on the injected request object, so each call made afterwards carries it. A 401
 * response hands the unauthorized-user manager a delegate that repeats the same call, and whatever
 * that produces is returned. Any other non-OK status becomes an HttpRequestException carrying the
 * status and, when the body parses, the server's error.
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

    public class ChildrenService : IChildrenService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;
        private readonly IUnauthorizedUserManager _unauthorizedUserManager;
        private readonly ILogger _logger;

        /// <summary>
        /// userSettings is read only here: the token is copied into the header once, at
        /// construction, and this class never reads it again.
        /// </summary>
        public ChildrenService(IWebRequest webRequest,
            IUserSettings userSettings,
            IUnauthorizedUserManager unauthorizedUserManager,
            ILogger logger)
        {
            _webRequest = webRequest;
            _unauthorizedUserManager = unauthorizedUserManager;
            _logger = logger;
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);
        }

        public async Task<List<ChildEntity>> GetChildren()
        {
            var url = $"{Host}api/profile/children";

            var response = await _webRequest.GetAsync(url);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    {
                        var content = JsonConvert.DeserializeObject<List<ChildEntity>>(response.Content);
                        return content;
                    }

                case HttpStatusCode.Unauthorized:
                    {
                        // Passing GetChildren itself lets the manager re-run the whole request,
                        // including this status switch, so a repeated 401 comes back through this
                        // same branch.
                        var content = await _unauthorizedUserManager.HandleUnauthorizedUser(GetChildren, _webRequest).Result;
                        return content;
                    }

                default:
                    {
                        // error stays null when the body cannot be read as error JSON; the parse
                        // failure is logged, and the exception is still thrown with the status
                        // code.
                        ErrorResponse error = null;
                        try
                        {
                            error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                        }
                        catch (System.Exception e)
                        {
                            _logger.LogError(e);
                        }

                        throw new HttpRequestException(response.StatusCode, error);
                    }
            }
        }

        public async Task UpsertChildren(List<ChildEntity> children)
        {
            var url = $"{Host}api/profile/children";

            var jsonContent = JsonConvert.SerializeObject(children);
            var response = await _webRequest.PutAsync(url, jsonContent);
            if (response.StatusCode != HttpStatusCode.Ok)
            {
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // The lambda captures the same children list, so a retry sends exactly the
                    // payload of the first attempt.
                    await _unauthorizedUserManager.HandleUnauthorizedUser(() => UpsertChildren(children), _webRequest).Result;
                }
                else
                {
                    // This parse has no guard, unlike the one in GetChildren, so a body that isn't
                    // valid JSON surfaces as the JSON exception and no HttpRequestException is
                    // raised.
                    var error = JsonConvert.DeserializeObject<ErrorResponse>(response.Content);
                    throw new HttpRequestException(response.StatusCode, error);
                }
            }
        }
    }
}
