/*
 * Fetches a page of news from INewsService as Post objects. When that page is the next one the
 * cache expects and holds a full set of posts, it is also appended to INewsCache and the cached
 * page count advances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Services.Cache;
using MomApp.Core.Services.WebServices;

namespace MomApp.Core.Model.DataManager
{
    public class NewsFromUsersDataManager : INewsDataManager
    {
        /// <summary>
        /// A page counts as full when it holds this many posts.
        /// </summary>
        private const int LoadPostsCount = 5;

        private readonly INewsService _newsService;
        private readonly INewsCache _newsCache;

        public NewsFromUsersDataManager(INewsService newsService, INewsCache newsCache)
        {
            _newsService = newsService;
            _newsCache = newsCache;
        }

        public async Task<List<Post>> GetNews(int currentPage)
        {
            var posts = (await _newsService.GetNews(currentPage)).Select(news => new Post(news)).ToList();

            // The cache keeps the full pages from the first one on, in order.
            if (currentPage == _newsCache.CachedPageCount && posts.Count == LoadPostsCount)
            {
                // Pages that arrive out of order or are short are returned but not cached. For
                // example, with CachedPageCount at 2, page 2 with 5 posts is cached and the count
                // becomes 3, while page 2 with 4 posts leaves the count at 2.
                _newsCache.Add(posts);
                _newsCache.CachedPageCount++;
            }

            return posts;
        }
    }
}
