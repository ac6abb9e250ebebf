/*
 * Declares fetching one page of posts by its page index.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MomApp.Core.Model.DataManager
{
    public interface INewsDataManager
    {
        Task<List<Post>> GetNews(int currentPage);
    }
}
