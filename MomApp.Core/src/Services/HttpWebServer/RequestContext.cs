/*
 * Pairs the listener's per-request context with the server that received the request; it is handed
 * to every controller and response object.
 */
namespace MomApp.Core.Services.HttpWebServer
{
    using System.Net;

    public class RequestContext
    {
        public RequestContext(HttpListenerContext listenerContext, HttpWebServer source)
        {
            ListenerContext = listenerContext;
            Source = source;
        }

        public HttpListenerContext ListenerContext { get; }

        public HttpWebServer Source { get; }
    }
}
