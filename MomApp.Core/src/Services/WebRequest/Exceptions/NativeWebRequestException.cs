/*
 * Wraps any failure thrown while sending a request and keeps the original as InnerException.
 */
using System;

namespace MomApp.Core.Services.WebRequest.Exceptions
{
    public class NativeWebRequestException : Exception
    {
        public NativeWebRequestException(Exception innerException) : base("Web Request Exception", innerException) { }
    }
}
