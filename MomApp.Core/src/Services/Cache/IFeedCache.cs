/*
 * Declares a user cache with a count, adding users, clearing, and taking all users out at once.
 */
using System.Collections.Generic;
using MomApp.Core.Model;

namespace MomApp.Core.Services.Cache
{
    public interface IFeedCache
    {
        int Count { get; }

        void AddUsers(List<User> users);

        List<User> RemoveAndGetAll();

        void Clear();
    }
}
