/*
 * Declares asynchronous calls for browsing other users: filtered batches for a feed or map, one
 * profile, and liking or disliking by id.
 */
using MomApp.Core.Model;
using MomApp.Core.Services.WebServices.DataContract;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MomApp.Core.Services.WebServices {

    public interface IFeedService {
        Task<List<UserEntity>> GetNextMomsAsync(int limit, Location location, bool showMen, float maxDistance, float minAge, float maxAge);

        Task<LikeMomResponse> LikeMomAsync(string id);
        Task<UserEntity> GetMomsProfile(string id);

        Task<LikeMomResponse> DislikeMomAsync(string id);
        /// <summary>
        /// Takes the same filter arguments as GetNextMomsAsync, so both can share one set of search
        /// settings.
        /// </summary>
        Task<List<UserEntity>> GetMomsOnMapAsync(int limit, Location location, bool showMen, float maxDistance, float minAge, float maxAge);
    }
}
