/*
 * Declares feed operations: fetching moms for a location, liking or disliking by id, caching
 * users, and fetching a single profile.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MomApp.Core.Model.DataManager
{
    public interface IFeedDataManager
    {
        Task<List<User>> GetMoms(Location location);

        Task LikeMom(string id);

        Task DislikeMom(string id);

        void CacheMoms(List<User> users);

        Task<User> GetMomsProfile(string userId);
    }
}
