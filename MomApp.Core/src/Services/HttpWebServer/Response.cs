/*
 * Base for console responses. Render writes the status and content-type headers first, then gets
 * the subclass's text and converts it to UTF-8 bytes. It then writes those bytes to the output
 * stream together with a matching length. Subclasses supply only the status code, the content type
 * and the text.
 */
namespace MomApp.Core.Services.HttpWebServer
{
    using System.Text;

    /// <summary>
    ///  Incapsulates request handling logic.
    /// </summary>
    public abstract class Response
    {
        protected Response(RequestContext context)
        {
            RequestContext = context;
        }

        protected RequestContext RequestContext { get; }

        public virtual void Render()
        {
            // Headers are set before any bytes are written to the output stream.
            RenderHeaders();
            var content = GetContent();
            var context = RequestContext.ListenerContext;
            // The length is the byte count of the encoded content, which with UTF-8 may exceed the
            // character count of the text.
            context.Response.ContentLength64 = content.Length;
            context.Response.AddHeader("Content-Length", content.Length.ToString());
            context.Response.OutputStream.Write(content, 0, content.Length);
        }

        protected byte[] GetContent()
        {
            var content = GetTextContent();
            return Encoding.UTF8.GetBytes(content);
        }

        protected virtual void RenderHeaders()
        {
            var context = RequestContext.ListenerContext;

            context.Response.StatusCode = GetResponseCode();
            var contentType = GetContentType();
            context.Response.ContentType = contentType;
            context.Response.AddHeader("Content-Type", contentType);
        }

        protected abstract string GetTextContent();

        protected abstract int GetResponseCode();

        protected abstract string GetContentType();
    }
}
