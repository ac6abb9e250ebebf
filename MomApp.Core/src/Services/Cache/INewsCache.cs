/*
 * Declares a post cache with a settable count of cached pages, reading all posts, and appending
 * posts.
 */
using System.Collections.Generic;
using MomApp.Core.Model;

namespace MomApp.Core.Services.Cache
{
    public interface INewsCache
    {
        int CachedPageCount { get; set; }

        List<Post> GetNews();

        void Add(List<Post> posts);
    }
}
