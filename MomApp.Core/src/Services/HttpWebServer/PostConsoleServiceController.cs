/*
 * Gives POST console endpoints a helper that reads the whole form-encoded body of a POST request,
 * decodes it into a name/value dictionary, and reports whether any named parameter was found.
 */
using System.Collections.Generic;

using Newtonsoft.Json;


using System.Collections.Specialized;

namespace MomApp.Core.Services.HttpWebServer
{
    public abstract class PostConsoleServiceController : WebConsoleServiceController 
    {
        protected PostConsoleServiceController(string serviceName, string servicePath) : base(serviceName, servicePath)
        {
            
        }

        protected bool TryParsePostRequest(RequestContext context, out Dictionary<string, string> parameters)
        {
            parameters = new Dictionary<string, string>();
            if (context.ListenerContext.Request.HttpMethod != "POST")
            {
                return false;
            }

            // Disposing the reader also closes the request input stream, so the body can be read
            // only once per request.
            using (var reader = new System.IO.StreamReader(context.ListenerContext.Request.InputStream, context.ListenerContext.Request.ContentEncoding))
            {
                // Values are URL-decoded, and a repeated name yields comma-joined values, so
                // "a=1&a=2" gives "1,2".
                NameValueCollection splitContent = System.Web.HttpUtility.ParseQueryString(reader.ReadToEnd());

                foreach (var key in splitContent.AllKeys)
                {
                    // A bare token without '=', such as "flag", is parsed under a null key and is
                    // dropped here.
                    if (key == null)
                        continue;

                    parameters.Add(key, splitContent[key]);
                }
            }

            // An empty body returns false with an empty, non-null dictionary.
            return parameters.Count > 0;
        }
    }
}
