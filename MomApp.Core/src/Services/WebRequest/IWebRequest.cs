/*
 * Abstracts the HTTP client the web services use: an authorization header set through
 * SetAuthorizationHeader, then GET, POST, PUT, DELETE and photo upload calls that each return a
 * WebResponse whose StatusCode and Content the callers switch on.
 */
using System.Threading.Tasks;

namespace MomApp.Core.Services.WebRequest
{
    public interface IWebRequest
    {
        void SetAuthorizationHeader(string scheme, string token);

        Task<WebResponse> GetAsync(string url);

        Task<WebResponse> PostAsync(string url, string strContent);

        Task<WebResponse> DeleteAsync(string url);

        Task<WebResponse> DeleteAsync(string url, string content);

        Task<WebResponse> PostPhotoAsync(string url, byte[] photo, string name, string fileName);

        Task<WebResponse> PutAsync(string url, string strContent);
    }
}
