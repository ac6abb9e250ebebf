/*
 * Serves the web console's event log page. GetResponse builds a page from the "default" template
 * and appends a home link, then an auto-refresh checkbox block, then one row for each entry the
 * logger returns. The block's script reloads the page every second while the request query holds
 * autorefresh=true. Rows alternate between two translucent background colors, and category and
 * message text are HTML-encoded before they go into the row markup. The controller keeps no
 * per-request state, so every request re-reads the whole log.
 */
using System.Net;
using System.Text;
using MomApp.Core.Helpers;
using MomApp.Core.Services.Logging;

namespace MomApp.Core.Services.HttpWebServer
{
    public class LoggerController : PostConsoleServiceController
    {
        /// <summary>
        /// Log source injected through the constructor; only GetAll is read, once per request.
        /// </summary>
        private readonly ILogger _logger;
        private const string HighlightedRowColor = "rgba(255,255,255, 0.1)";
        private const string RegularRowColor = "rgba(255,255,255, 0)";

        /// <summary>
        /// Composite format with a single {0} placeholder, filled with the absolute URL of the
        /// console root.
        /// </summary>
        private const string HomePageLinkFormat = "<div style='text-align: center; margin:20px;'>" +
                                                  "<a href='{0}'>[ Home ]</a>" +
                                                  "</div>";

        /// <summary>
        /// Script with %name% placeholders filled by Template. %isAutoRefresh% becomes the literal
        /// true or false, and the two URL placeholders become the Logger path with autorefresh=true
        /// or autorefresh=false. Ticking the box navigates to the first URL and unticking it to the
        /// second, so the mode is carried only in the query string.
        /// </summary>
        private const string AutoRefreshPageBlockTemplate = "<input id='autoAupdate' type='checkbox' onclick='autoUpdateCheckboxClicked()'>Auto update mode</input>\r\n" +
                                                            "              <script type='text/javascript'>\r\n" +
                                                            "                document.getElementById('autoAupdate').checked = %isAutoRefresh%;\r\n     \r\n" +
                                                            "                function isAutoRefreshChecked()\r\n                {\r\n                    return document.getElementById('autoAupdate').checked;\r\n                }\r\n\r\n" +
                                                            "                function refreshPageIfNeded()\r\n                {\r\n                    if (isAutoRefreshChecked())\r\n                        location.reload(true);\r\n                }\r\n\r\n" +
                                                            "                if (%isAutoRefresh%)\r\n                {\r\n" +
                                                            "                    setTimeout('refreshPageIfNeded()', 1000);\r\n                }\r\n\r\n" +
                                                            "                function autoUpdateCheckboxClicked()\r\n                {\r\n" +
                                                            "                    if (document.getElementById('autoAupdate').checked == true)\r\n                    {\r\n" +
                                                            "                        document.location = '%autoRefrereshUrl%';\r\n                    }\r\n                    else\r\n                    {\r\n" +
                                                            "                        document.location = '%notAutoRefrereshUrl%';\r\n                    }\r\n                }\r\n              </script>";

        /// <summary>
        /// Row markup: {0} timestamp, {1} category, {2} message, {3} background color, with column
        /// widths of 5%, 4% and 88% plus a 1% margin.
        /// </summary>
        private const string EventLogRowFormat = "<div style='width: 100%; margin-top:5px; text-align: left; background-color: {3};'>\r\n                " +
                                                 "<div style='display: inline-block; width: 5%'>{0}</div>\r\n                " +
                                                 "<div style='display: inline-block; width: 4%'>{1}</div>\r\n                " +
                                                 "<div style='display: inline-block; width: 88%;  margin-left: 1%;'>{2}</div>\r\n" +
                                                 "            </div>";

        /// <summary>
        /// Registers as "Logger" at the relative path /Logger, the same path the auto-refresh links
        /// point to.
        /// </summary>
        public LoggerController(ILogger logger) : base("Logger", "/Logger")
        {
            _logger = logger;
        }

        public override Response GetResponse(RequestContext context)
        {
            var page = new WebPage(context, Template.WithName("default")) {Title = "Logger"};

            page.AppendContentFormat(HomePageLinkFormat, context.ListenerContext.UrlFor("/", null).ToString());

            page.AppendContent(GenerateAutoRefreshBlock(context));
            page.AppendContent(FormatStatistics(context));

            return page;
        }

        public override bool IsVisibleOnHomePage()
        {
            return true;
        }

        private string FormatStatistics(RequestContext context)
        {
            var builder = new StringBuilder();
            builder.Append("<div style='text-align: center;'>");

            // The header row uses the highlighted color, and the first log entry then gets the
            // regular color, so the shading alternates starting from the header.
            builder.AppendFormat(EventLogRowFormat, "Timestamp", "Category", "Message", HighlightedRowColor);

            var previousRowHighlighted = true;

            foreach (var logEntry in _logger.GetAll())
            {
                // Because previousRowHighlighted starts as true, entries 1, 3 and 5 get RegularRowColor and
                // entries 2 and 4 get HighlightedRowColor.
                var color = previousRowHighlighted ? RegularRowColor : HighlightedRowColor;
                previousRowHighlighted = !previousRowHighlighted;
                // Format "T" is the culture's long time pattern, so only the time of day is shown.
                // Category and message are HTML-encoded so that markup inside log text is
                // displayed literally.
                builder.AppendFormat(EventLogRowFormat, logEntry.Timestamp.ToString("T"), WebUtility.HtmlEncode(logEntry.Category.ToString()), WebUtility.HtmlEncode(logEntry.Message), color);
            }

            builder.Append("</div>");
            return builder.ToString();
        }

        private string GenerateAutoRefreshBlock(RequestContext context)
        {
            var isAutoRefresh = IsAutoRefreshMode(context);

            var notAutoRefrereshUrl = context.ListenerContext.UrlFor("/Logger", "autorefresh=false");
            var autoRefrereshUrl = context.ListenerContext.UrlFor("/Logger", "autorefresh=true");

            // Each With replaces every occurrence of its %key%. %isAutoRefresh% appears twice in
            // the script, and both copies get the lowercase "true" or "false" that JavaScript
            // reads as a boolean.
            return new Template(AutoRefreshPageBlockTemplate)
                .With("isAutoRefresh", isAutoRefresh.ToString().ToLower())
                .With("autoRefrereshUrl", autoRefrereshUrl)
                .With("notAutoRefrereshUrl", notAutoRefrereshUrl)
                .Render();
        }

        private bool IsAutoRefreshMode(RequestContext context)
        {
            // A plain substring test on the raw query: "?autorefresh=true" and
            // "?x=1&autorefresh=true" both turn the mode on, while a missing query or any other
            // value leaves it off.
            return context.ListenerContext.Request.Url.Query.Contains("autorefresh=true");
        }
    }
}
