/*
 * Error body that both web services try to parse from non-OK responses.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ErrorResponse
    {
        public string Message { get; set; }
    }
}
