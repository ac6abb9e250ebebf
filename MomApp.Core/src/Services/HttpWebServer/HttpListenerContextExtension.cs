/*
 * Builds absolute links that keep the current request's scheme, host and port but replace its path
 * and query, so links match however the client reached the server.
 */
using System;
using System.IO;
using System.Net;

namespace MomApp.Core.Services.HttpWebServer
{
    public static class HttpListenerContextExtension
    {
        public static Uri UrlFor(this HttpListenerContext context, string path, string query = null)
        {
            var relativeUri = new Uri(path, UriKind.Relative);
            return UrlFor(context, relativeUri, query);
        }

        public static Uri UrlFor(this HttpListenerContext context, Uri path, string query = null)
        {
            var currentUri = context.Request.Url;
            var uriBuilder = new UriBuilder(currentUri.Scheme, currentUri.Host, currentUri.Port);
            uriBuilder.Path = path.ToString();
            // A null query leaves the built URL with no query part.
            uriBuilder.Query = query;

            return uriBuilder.Uri;
        }
    }
}
