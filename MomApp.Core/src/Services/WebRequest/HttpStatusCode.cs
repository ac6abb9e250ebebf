/*
 * Maps the few HTTP statuses the services switch on to their standard codes, with Unknown as 0.
 */
namespace MomApp.Core.Services.WebRequest
{
    public enum HttpStatusCode
    {
        Unknown = 0,
        Ok = 200,
        BadRequest = 400,
        Unauthorized = 401,
        Forbidden = 403,
        NotFound = 404,
        InternalServerError = 500
    }
}
