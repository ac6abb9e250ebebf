/*
 * Carries the exception caught while handling a request, along with the usual request data, to
 * ErrorPageController.
 */
using System;
using System.Net;

namespace MomApp.Core.Services.HttpWebServer
{
    public class ErrorRequestContext : RequestContext
    {
        public ErrorRequestContext(HttpListenerContext listenerContext, HttpWebServer source, Exception exception) : base(listenerContext, source)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
