/*
 * Supplies the feed of moms. Users stored through CacheMoms are handed back first and removed from
 * the cache. Only when the cache is empty is the next batch fetched from IFeedService, using the
 * filter values held in IUserSettings. Likes, dislikes and single-profile reads go straight to the
 * service.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Services.Cache;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices;

namespace MomApp.Core.Model.DataManager
{
    public class FeedDataManager : IFeedDataManager
    {
        /// <summary>
        /// Number of moms requested from the service on each fetch.
        /// </summary>
        private const int LoadMomsCount = 10;

        private readonly IFeedService _feedService;
        private readonly IFeedCache _feedCache;
        private readonly IUserSettings _userSettings;

        public FeedDataManager(IFeedService feedService, IFeedCache feedCache, IUserSettings userSettings)
        {
            _feedService = feedService;
            _feedCache = feedCache;
            _userSettings = userSettings;
        }

        public async Task<List<User>> GetMoms(Location location)
        {
            // Moms kept when the feed was left come first.
            if (_feedCache.Count > 0)
            {
                // Cached users are returned without a server call even when fewer than
                // LoadMomsCount remain. For example, 3 cached moms give a list of 3, and the next
                // call then fetches 10.
                return _feedCache.RemoveAndGetAll();
            }

            // Radius is multiplied by 1000, so a setting of 5 is sent as 5000. ShowMen, MinAge and
            // MaxAge are passed as stored.
            var moms = await _feedService.GetNextMomsAsync(LoadMomsCount, location, _userSettings.ShowMen,
                _userSettings.Radius * 1000, _userSettings.MinAge, _userSettings.MaxAge);
            return moms.Select(mom => new User(mom)).ToList();
        }

        public Task LikeMom(string id)
        {
            return _feedService.LikeMomAsync(id);
        }

        public Task DislikeMom(string id)
        {
            return _feedService.DislikeMomAsync(id);
        }

        public void CacheMoms(List<User> users)
        {
            // The added users are what the next GetMoms returns before it makes any fetch.
            _feedCache.AddUsers(users);
        }

        public async Task<User> GetMomsProfile(string userId)
        {
            return new User(await _feedService.GetMomsProfile(userId));
        }
    }
}
