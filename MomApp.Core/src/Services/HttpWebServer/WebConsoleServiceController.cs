using System;

namespace MomApp.Core.Services.HttpWebServer
{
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
