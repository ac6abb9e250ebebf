/*
 * Sends JSON-oriented HTTP requests through one HttpClient and returns the body text with a
 * simplified status code. Each public method logs the request, awaits the call, logs the numeric
 * status and wraps any exception from sending in NativeWebRequestException. It then hands the
 * response to GetWebResponse. Error statuses such as 404 or 500 do not throw; they come back in
 * WebResponse.StatusCode, so callers must check it. Headers set on the client, including the one
 * from SetAuthorizationHeader, apply to every later request.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace MomApp.Core.Services.WebRequest
{
    public class WebRequest : IWebRequest
    {
        private readonly ILogger _logger;
        private readonly HttpClient _client;

        public WebRequest(ILogger logger)
        {
            _logger = logger;
            // One client serves the object's whole lifetime, so default headers set here and in
            // SetAuthorizationHeader stay in force across calls.
            _client = new HttpClient();
            // Clearing first leaves exactly one Accept value, application/json.
            _client.DefaultRequestHeaders.Accept.Clear();
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public void SetAuthorizationHeader(string scheme, string token)
        {
            // Replaces any earlier Authorization header for all later requests from this instance.
            _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(scheme, token);
        }

        public async Task<WebResponse> GetAsync(string url)
        {
            HttpResponseMessage response;

            try
            {
                _logger.LogInfo("GET " + url, LogCategory.WebRequest);
                response = await _client.GetAsync(url);
                _logger.LogInfo(
                    $"Response {(int) response.StatusCode} {url}",
                    LogCategory.WebRequest);
            }
            catch (System.Exception e)
            {
                throw new Exceptions.NativeWebRequestException(e);
            }

            // The body is read outside the try block, so a failure while reading it propagates
            // without the NativeWebRequestException wrapper.
            return await GetWebResponse(response);
        }

        public async Task<WebResponse> PostAsync(string url, string strContent)
        {
            // The text is sent as given with a UTF-8 application/json content type; nothing checks
            // that it is valid JSON.
            var content = new StringContent(strContent, Encoding.UTF8, "application/json");
            HttpResponseMessage response;
            try
            {
                _logger.LogInfo("POST application/json " + url, LogCategory.WebRequest);
                response = await _client.PostAsync(url, content);
                _logger.LogInfo(
                    $"Response {(int) response.StatusCode} {url}",
                    LogCategory.WebRequest);
            }
            catch (System.Exception e)
            {
                throw new Exceptions.NativeWebRequestException(e);
            }

            return await GetWebResponse(response);
        }

        public async Task<WebResponse> DeleteAsync(string url)
        {
            HttpResponseMessage response;
            try
            {
                _logger.LogInfo("DELETE " + url, LogCategory.WebRequest);
                response = await _client.DeleteAsync(url);
                _logger.LogInfo(
                    $"Response: {(int) response.StatusCode} {url}",
                    LogCategory.WebRequest);
            }
            catch (System.Exception e)
            {
                throw new Exceptions.NativeWebRequestException(e);
            }

            return await GetWebResponse(response);
        }

        public async Task<WebResponse> DeleteAsync(string url, string content)
        {
            HttpResponseMessage response;
            // HttpClient.DeleteAsync takes no body, so a request message is built by hand to send
            // JSON with DELETE.
            var request = new HttpRequestMessage
            {
                Content = new StringContent(content, Encoding.UTF8, "application/json"),
                Method = HttpMethod.Delete,
                RequestUri = new System.Uri(url)
            };

            try
            {
                _logger.LogInfo("Request: DELETE application/json " + url, LogCategory.WebRequest);
                response = await _client.SendAsync(request);
                _logger.LogInfo(
                    $"Response: {url} {(int) response.StatusCode}",
                    LogCategory.WebRequest);
            }
            catch (System.Exception e)
            {
                throw new Exceptions.NativeWebRequestException(e);
            }

            return await GetWebResponse(response);
        }

        public async Task<WebResponse> PostPhotoAsync(string url, byte[] photo, string name, string fileName)
        {
            // Makes one multipart part holding the raw bytes, with name as the form field name and
            // fileName as the file name in its Content-Disposition.
            var content = new MultipartFormDataContent
            {
                {new ByteArrayContent(photo), name, fileName}
            };

            HttpResponseMessage response;
            try
            {
                _logger.LogInfo("Request: POST byte_array " + url, LogCategory.WebRequest);
                response = await _client.PostAsync(url, content);
                _logger.LogInfo(
                    $"Response: {url} {(int) response.StatusCode}",
                    LogCategory.WebRequest);
            }
            catch (System.Exception e)
            {
                throw new Exceptions.NativeWebRequestException(e);
            }

            return await GetWebResponse(response);
        }

        public async Task<WebResponse> PutAsync(string url, string strContent)
        {
            var content = new StringContent(strContent, Encoding.UTF8, "application/json");
            HttpResponseMessage response;
            try
            {
                _logger.LogInfo("Request: PUT application/json " + url, LogCategory.WebRequest);
                response = await _client.PutAsync(url, content);
                _logger.LogInfo(
                    $"Response: {url} {(int)response.StatusCode}",
                    LogCategory.WebRequest);
            }
            catch (System.Exception e)
            {
                throw new Exceptions.NativeWebRequestException(e);
            }

            return await GetWebResponse(response);
        }

        private static async Task<WebResponse> GetWebResponse(HttpResponseMessage response)
        {
            var webResponse = new WebResponse {Content = await response.Content.ReadAsStringAsync()};
            // The cast gives the numeric code, such as 404, which ToStatusCode maps to NotFound;
            // unlisted codes become Unknown.
            webResponse.StatusCode = ((int) response.StatusCode).ToStatusCode();
            return webResponse;
        }
    }
}
