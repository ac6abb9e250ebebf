/*
 * Holds a response's body text and its status as mapped by ToStatusCode.
 */
namespace MomApp.Core.Services.WebRequest
{
    public class WebResponse
    {
        public string Content { get; set; }

        public HttpStatusCode StatusCode { get; set; }
    }
}
