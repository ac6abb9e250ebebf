/*
 * Reads the form-encoded body of a POST request by hand. The text is split on '&', each name=value
 * pair is URL-decoded, and pairs with an empty name or value are skipped. A non-POST request
 * returns false with an empty dictionary. Any POST returns true, even when no parameter survives.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace MomApp.Core.Services.HttpWebServer
{
    public abstract class PostConsoleServiceController : WebConsoleServiceController
    {
        protected PostConsoleServiceController(string serviceName, string servicePath)
            : base(serviceName, servicePath)
        {
        }

        protected bool TryParsePostRequest(RequestContext context, out Dictionary<string, string> parameters)
        {
            parameters = new Dictionary<string, string>();
            if (context.ListenerContext.Request.HttpMethod != "POST")
            {
                return false;
            }

            using (var reader = new StreamReader(context.ListenerContext.Request.InputStream, context.ListenerContext.Request.ContentEncoding))
            {
                var text = reader.ReadToEnd();
                foreach (var item in text.Split('&'))
                {
                    var equalsIndex = item.IndexOf('=');
                    // An index of -1 skips a bare token such as "flag", and an index of 0 skips an
                    // empty name such as "=x".
                    if (equalsIndex <= 0 || equalsIndex >= item.Length)
                    {
                        continue;
                    }

                    var parameterName = WebUtility.UrlDecode(item.Substring(0, equalsIndex));
                    // Only the first '=' splits the pair, so "a=b=c" gives the name a and the
                    // value "b=c".
                    var parameterValue = WebUtility.UrlDecode(item.Substring(equalsIndex + 1));

                    // Emptiness is checked after decoding, so "a=" adds nothing.
                    if (parameterName.Length > 0 && parameterValue.Length > 0)
                    {
                        // The indexer lets a repeated name keep its last value; for example,
                        // "a=1&a=2" gives a = "2".
                        parameters[parameterName] = parameterValue;
                    }
                }
            }

            return true;
        }
    }
}
