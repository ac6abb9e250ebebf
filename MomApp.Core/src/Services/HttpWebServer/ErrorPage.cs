/*
 * Builds an error page whose title joins the code and a short title, so 404 and 'Not found' give
 * '404 Not found', and whose body is the HTML-encoded message.
 */
using System;

namespace MomApp.Core.Services.HttpWebServer
{
    public class ErrorPage : WebPage
    {
        public ErrorPage(RequestContext context, Template pageTemplate, int responseCode, string title, string message) : base(context, pageTemplate)
        {
            Title = responseCode + " " + title;
            // Set before the content is appended because GetMessageAsHtml reads it.
            Message = message;
            ResponseCode = responseCode;

            AppendContentFormat("<div style='text-align: center'><span style='margin-top: 30'>{0}</span></div>", GetMessageAsHtml());
        }

        public string Message { get; }

        private string GetMessageAsHtml()
        {
            // Encoding comes first so the inserted <br> tags are not escaped.
            return System.Net.WebUtility.HtmlEncode(Message).Replace("\n", "<br>");
        }
    }
}
