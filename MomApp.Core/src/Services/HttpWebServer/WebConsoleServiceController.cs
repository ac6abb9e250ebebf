/*
 * Base for web console pages. Each controller has a display name and a relative path, says whether
 * it is linked from the home page, and builds a Response for each request.
 */
using System;

namespace MomApp.Core.Services.HttpWebServer
{
    /// <summary>
    ///  Service controller.
    /// </summary>
    public abstract class WebConsoleServiceController
    {
        protected WebConsoleServiceController(string serviceName, string servicePath)
        {
            ServiceName = serviceName;
            ServicePath = new Uri(servicePath, UriKind.Relative);
        }

        public string ServiceName { get; }

        public Uri ServicePath { get; }

        public abstract bool IsVisibleOnHomePage();

        public abstract Response GetResponse(RequestContext context);
    }
}
