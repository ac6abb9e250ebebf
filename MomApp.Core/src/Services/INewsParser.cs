/*
 * Declares fetching one page of posts from a url by page index.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Model;

namespace MomApp.Core.Services
{
    public interface INewsParser
    {
        Task<List<Post>> GetNews(string url, int pageIndex);
    }
}
