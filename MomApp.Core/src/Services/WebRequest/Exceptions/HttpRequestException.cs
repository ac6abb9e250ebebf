/*
 * Pairs a status code from the app's own status enum with an ErrorResponse body; the base
 * exception message is left at its default.
 */
using System;

using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services.WebRequest.Exceptions
{
    public class HttpRequestException : Exception
    {
        public HttpStatusCode StatusCode { get; }

        public ErrorResponse Response { get; }

        public HttpRequestException(HttpStatusCode statusCode, ErrorResponse response)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }
}
