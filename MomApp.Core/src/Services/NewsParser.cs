/*
 * Downloads one page of wall posts as an HTML fragment and extracts each post's text and date into
 * Post objects. LoadHtml posts a form with the page offset, decodes the Windows-1251 bytes and
 * turns the escaped fragment into a parsable document. GetNews then walks the post nodes with
 * XPath, trying two class variants for both text and date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using HtmlAgilityPack;
using MomApp.Core.Model;
using System.Net.Http;

namespace MomApp.Core.Services
{
    public class NewsParser : INewsParser
    {
        /// <summary>
        /// Posts per page. The request offset is this times the page index, so page 2 asks for
        /// offset 40.
        /// </summary>
        private const int PostOnPageCount = 20;
        private readonly ILogger _logger;

        public NewsParser(ILogger logger)
        {
            _logger = logger;
        }

        public async Task<List<Post>> GetNews(string url, int pageIndex)
        {
            // Created before the try, so a failure partway through still returns the posts parsed
            // so far, or an empty list.
            var posts = new List<Post>();
            try
            {
                var html = await LoadHtml(url, pageIndex);
                var document = new HtmlDocument();
                document.LoadHtml(html);
                // If nothing matches, SelectNodes returns null and the Where call throws; the
                // catch below turns that into an empty result.
                var list = document.DocumentNode.SelectNodes("//div[@class=\"_post_content\"]")
                    .Where(x => x.InnerHtml != "")
                    .ToList();
                foreach (var node in list)
                {
                    var postText = node.SelectSingleNode(".//div[@class=\"wall_post_text\"]")?.InnerText;
                    if (postText == null)
                    {
                        // Falls back to the text block carrying the extra zoom class.
                        postText = node.SelectSingleNode(".//div[@class=\"wall_post_text zoom_text\"]")?.InnerText;
                    }

                    var dateString = node.SelectSingleNode(".//span[@class=\"rel_date\"]")?.InnerText;
                    if (dateString == null)
                    {
                        // When there is no plain relative date, the abs_time attribute of the
                        // auto-updating date span is used instead.
                        dateString = node.SelectSingleNode(".//span[@class=\"rel_date rel_date_needs_update\"]")?.Attributes["abs_time"].Value;
                    }

                    // Missing text becomes an empty string, and a fixed caption is removed from
                    // the decoded text.
                    postText = HttpUtility.HtmlDecode(postText ?? string.Empty)
                        .Replace("Показать полностью…", string.Empty);
                    dateString = HttpUtility.HtmlDecode(dateString);
                    Post post = new Post(postText, dateString);
                    posts.Add(post);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex);
            }

            return posts;
        }

        private async Task<string> LoadHtml(string url, int pageIndex)
        {
            using (var httpClient = new HttpClient())
            {
                var content = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("al", "1"),
                    new KeyValuePair<string, string>("al_ad", "0"),
                    new KeyValuePair<string, string>("offset", (PostOnPageCount * pageIndex).ToString()),
                    new KeyValuePair<string, string>("own", "1"),
                    new KeyValuePair<string, string>("part", "1")
                });

                var result = await httpClient.PostAsync(new Uri(url), content);
                var bytes = await result.Content.ReadAsByteArrayAsync();

                // Code page 1251 is not built into .NET Core, so the code-pages provider must be
                // registered before GetEncoding is called.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                var html = Encoding.GetEncoding(1251).GetString(bytes, 0, bytes.Length - 1);

                // Drops everything before the first div. If there is none, IndexOf gives -1 and
                // Substring throws, which ends in the catch in GetNews.
                html = html.Substring(html.IndexOf("<div", StringComparison.Ordinal));
                // The markup arrives with escaped slashes and quotes; undoing them lets the HTML
                // parser see real tags and attribute values.
                html = html.Replace("\\/", "/").Replace("\\\"", "\"");
                html = "<html><body>" + html + "</body></html>";

                return html;
            }
        }
    }
}
