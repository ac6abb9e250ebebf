/*
 * Turns an exception caught while serving a request into an error page. A FileNotFoundException,
 * which HttpWebServer throws for unknown paths, becomes 404, anything else becomes 500, and the
 * exception's full text is the message.
 */
using System;
using System.IO;
using System.Net;

namespace MomApp.Core.Services.HttpWebServer
{
    public class ErrorPageController : WebConsoleServiceController
    {
        public ErrorPageController() : base("Error", "/Error")
        {
        }

        public override bool IsVisibleOnHomePage()
        {
            return false;
        }

        public override Response GetResponse(RequestContext context)
        {
            // The cast throws InvalidCastException for a plain RequestContext, so callers must
            // pass an ErrorRequestContext.
            return GetErrorPageResponse((ErrorRequestContext) context);
        }

        protected virtual Response GetErrorPageResponse(ErrorRequestContext context)
        {
            if (context.Exception is FileNotFoundException)
            {
                return new ErrorPage(context, Template.WithName("default"), (int) HttpStatusCode.NotFound, "Not found", context.Exception.ToString());
            }

            return new ErrorPage(context, Template.WithName("default"), (int) HttpStatusCode.InternalServerError, "Internal error", context.Exception.ToString());
        }
    }
}
