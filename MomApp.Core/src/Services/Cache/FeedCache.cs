/*
 * In-memory queue of feed users, mirrored into settings. The first cached user is saved as
 * LastUser, and the constructor puts it back into the queue. AddUsers appends users.
 * RemoveAndGetAll hands out all users and clears the saved LastUser.
 */
using System.Collections.Generic;
using MomApp.Core.Helpers;
using MomApp.Core.Model;
using MomApp.Core.Services.UserSettings;

namespace MomApp.Core.Services.Cache
{
    public class FeedCache : IFeedCache
    {
        private readonly IUserSettings _userSettings;
        private readonly List<User> _users;

        public FeedCache(IUserSettings userSettings)
        {
            _userSettings = userSettings;
            _users = new List<User>();

            var lastUser = userSettings.LastUser;
            if (lastUser != null)
            {
                _users.Add(lastUser);
            }
        }

        public int Count => _users.Count;

        public void AddUsers(List<User> users)
        {
            _users.AddRange(users);

            // Only the first user in the list is saved: after adding A and then B, LastUser stays
            // A.
            if (_users.Count > 0)
            {
                _userSettings.LastUser = _users[0];
            }
        }

        public List<User> RemoveAndGetAll()
        {
            _userSettings.LastUser = null;
            return _users.RemoveAndGetAll();
        }

        public void Clear()
        {
            _users.Clear();
        }
    }
}
