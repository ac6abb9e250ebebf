/*
 * Response that sends the client to another console path with status 301 (Moved). Path is stored
 * relative, and RenderHeaders turns it into an absolute URL through UrlFor. This happens after the
 * base class has already set the status code and content type.
 */
namespace MomApp.Core.Services.HttpWebServer
{
    using System.Net;

    public class Redirect : WebPage
    {
        public Redirect(RequestContext context, string path)
            : base(context)
        {
            Path = path;
        }

        public string Path { get; }

        protected override void RenderHeaders()
        {
            base.RenderHeaders();

            var redirectUrl = RequestContext.ListenerContext.UrlFor(Path, null).ToString();

            RequestContext.ListenerContext.Response.AddHeader("Location", redirectUrl);
            RequestContext.ListenerContext.Response.RedirectLocation = redirectUrl;
        }

        protected override int GetResponseCode()
        {
            return (int)HttpStatusCode.Moved;
        }
    }
}
