/*
 * Collects loaded news posts in memory; posts are only ever appended, and the page count and last
 * index are plain properties that callers set.
 */
using System.Collections.Generic;
using MomApp.Core.Model;

namespace MomApp.Core.Services.Cache
{
    public class NewsCache : INewsCache
    {
        public int CachedPageCount { get; set; }

        public int LastPostIndex { get; set; }

        public List<Post> GetNews()
        {
            return _posts;
        }

        public void Add(List<Post> posts)
        {
            _posts.AddRange(posts);
        }

        private readonly List<Post> _posts = new List<Post>();
    }
}
