/*
 * Looks up details of an OAuth access token. It calls Google's tokeninfo endpoint through the
 * injected web request and deserializes the response body into a TokenInfoEntity. The response
 * status is not inspected here.
 */
using System.Threading.Tasks;
using MomApp.Core.Services.WebRequest;
using MomApp.Core.Services.WebServices.DataContract;
using Newtonsoft.Json;

namespace MomApp.Core.Services
{
    public class GoogleService : IGoogleService
    {
        private readonly IWebRequest _webRequest;

        public GoogleService(IWebRequest webRequest)
        {
            _webRequest = webRequest;
        }

        public async Task<TokenInfoEntity> GetTokenInfo(string token)
        {
            string requestUrl = "https://www.googleapis.com/oauth2/v3/tokeninfo?access_token=" + token;
            var response = await _webRequest.GetAsync(requestUrl);
            return JsonConvert.DeserializeObject<TokenInfoEntity>(response.Content);
        }
    }
}
