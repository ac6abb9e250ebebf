/*
 * HTML response built from a page template with %title% and %content% slots. Callers append HTML
 * fragments into a buffer. At render time the title and the buffered content go into the template,
 * and the result becomes the response body. It is served as text/html with status 200 unless
 * ResponseCode is changed. Without a template argument, a minimal inline page with an h2 title is
 * used.
 */
namespace MomApp.Core.Services.HttpWebServer
{
    using System.Text;

    public class WebPage : Response
    {
        private const string DefaultPageTemplateCode = "<html><head></head><body><h2>%title%</h2>%content%</body></html>";
        private readonly Template _pageTemplate;

        public WebPage(RequestContext context)
            : this(context, DefaultPageTemplate)
        {
        }

        private readonly StringBuilder _content = new StringBuilder();

        public WebPage(RequestContext context, Template pageTemplate)
            : base(context)
        {
            _pageTemplate = pageTemplate;
            Title = string.Empty;
            ResponseCode = 200;
        }

        public string Title { get; set; }

        public int ResponseCode { get; set; }

        /// <summary>
        /// Creates a new Template on every access, so pages that use the default never share
        /// substitution values.
        /// </summary>
        protected static Template DefaultPageTemplate => new Template(DefaultPageTemplateCode);

        public WebPage AppendContent(string contentHtml)
        {
            _content.Append(contentHtml);
            return this;
        }

        public WebPage AppendContentFormat(string contentHtmlFormat, params string[] parameters)
        {
            // The format string comes from the caller; literal braces in it must be doubled, or
            // AppendFormat throws a FormatException.
            _content.AppendFormat(contentHtmlFormat, parameters);
            return this;
        }

        public WebPage WithTitle(string title)
        {
            Title = title;
            return this;
        }

        public override string ToString()
        {
            return RenderHtml();
        }

        public string RenderHtml()
        {
            // Writes into this page's own template instance, so rendering twice overwrites the
            // same keys rather than adding new ones.
            _pageTemplate.With("title", Title);
            _pageTemplate.With("content", _content.ToString());

            return _pageTemplate.Render();
        }

        protected override int GetResponseCode()
        {
            return ResponseCode;
        }

        protected override string GetContentType()
        {
            return "text/html";
        }

        protected override string GetTextContent()
        {
            return RenderHtml();
        }
    }
}
