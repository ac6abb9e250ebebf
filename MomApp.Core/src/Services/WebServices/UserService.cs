/*
 * Calls the account endpoints that trade a social provider's token for the app's own token or that
 * register a new user, and it sets no bearer header of its own. Both token methods build a query
 * URL and share GetToken. Any status other than OK throws HttpRequestException with the parsed
 * error, and this class has no Unauthorized retry.
 */
namespace MomApp.Core.Services.WebServices
{
    using System;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using DataContract;
    using WebRequest;
    using WebRequest.Exceptions;

    public class UserService : IUserService
    {
        private const string Host = "https://webapi.example/";

        private readonly IWebRequest _webRequest;

        public UserService(IWebRequest webRequest)
        {
            _webRequest = webRequest;
        }

        public async Task<ObtainLocalAccessTokenResponse> ObtainInternalTokenAsync(string provider, string externalToken)
        {
            // Both values are escaped, so a token containing + or & cannot split the query; for
            // example, a b becomes a%20b.
            var url = $"{Host}api/Account/ObtainLocalAccessToken?provider={Uri.EscapeDataString(provider)}&externalAccessToken={Uri.EscapeDataString(externalToken)}";

            return await GetToken(url);
        }

        public async Task<ObtainLocalAccessTokenResponse> ObtainTestInternalTokenAsync(string id)
        {
            var url = $"{Host}api/Account/ObtainTestLocalAccessToken?id={Uri.EscapeDataString(id)}";

            return await GetToken(url);
        }

        public async Task<RegisterExternalResponse> RegisterNewUser(string provider, string externalToken)
        {
            var url = $"{Host}api/Account/RegisterExternal";
            // The anonymous object fixes the JSON field names as Provider and ExternalAccessToken.
            var requestBody = JsonConvert.SerializeObject(new { Provider = provider, ExternalAccessToken = externalToken });
            var response = await _webRequest.PostAsync(url, requestBody);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return JsonConvert.DeserializeObject<RegisterExternalResponse>(response.Content);
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        /// <summary>
        /// Shared by both token methods: one GET, with the OK body deserialized into the token
        /// response.
        /// </summary>
        private async Task<ObtainLocalAccessTokenResponse> GetToken(string url)
        {
            var response = await _webRequest.GetAsync(url);

            switch (response.StatusCode)
            {
                case HttpStatusCode.Ok:
                    return JsonConvert.DeserializeObject<ObtainLocalAccessTokenResponse>(response.Content);
                default:
                    throw new HttpRequestException(response.StatusCode, ParseError(response.Content));
            }
        }

        /// <summary>
        /// Works as in ProfileService: the result is null when the body is not valid JSON.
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
