/*
 * Declares asynchronous reads of interests and an upsert that takes a whole list at once.
 */
using MomApp.Core.Services.WebServices.DataContract;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MomApp.Core.Services.WebServices {

    public interface IInterestsService {
        Task<List<InterestEntity>> GetInterests();
        Task UpsertInterests(List<InterestEntity> interests);
    }
}
