/*
 * Supplies pages of news posts by passing a fixed wall address and the page index to the news
 * parser. The parser turns page n into an offset of 20 × n posts, and its list is returned
 * unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;

namespace MomApp.Core.Services
{
    public class NewsFromVkDataManager : INewsDataManager
    {
        private readonly INewsParser _newsParser;

        public NewsFromVkDataManager(INewsParser newsParser)
        {
            _newsParser = newsParser;
        }

        public async Task<List<Post>> GetNews(int currentPage)
        {
            return await _newsParser.GetNews("https://vk.com/wall-98382141", currentPage);
        }
    }
}
