/*
 * Maps a numeric HTTP status to the app's own status enum, which covers only six codes.
 */
namespace MomApp.Core.Services.WebRequest
{
    public static class HttpStatusCodeExtension
    {
        public static HttpStatusCode ToStatusCode(this int statusCode)
        {
            switch (statusCode)
            {
                case 200:
                    return HttpStatusCode.Ok;
                case 400:
                    return HttpStatusCode.BadRequest;
                case 401:
                    return HttpStatusCode.Unauthorized;
                case 403:
                    return HttpStatusCode.Forbidden;
                case 404:
                    return HttpStatusCode.NotFound;
                case 500:
                    return HttpStatusCode.InternalServerError;
                // Every other code lands here, including success codes such as 201 or 204, so
                // callers testing for Ok treat them as not Ok.
                default:
                    return HttpStatusCode.Unknown;
            }
        }
    }
}
