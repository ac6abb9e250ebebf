/*
 * Translates interests between the app's int ids and the back end's guid ids through a fixed table
 * of 41 guids. Reads turn each returned guid into its int id. Upserts send one InterestEntity per
 * id, carrying the matching guid as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public class InterestsDataManager : IInterestsDataManager
    {
        // The back end's interest ids; the interest with id N (1..41, as InterestItemViewModel numbers them) is at index N - 1.
        private static readonly List<Guid> InterestGuids = Enumerable.Range(1, 41)
            .Select(id => new Guid($"00000000-0000-0000-0000-{id:D12}"))
            .ToList();

        private readonly IInterestsService _interestsService;

        public InterestsDataManager(IInterestsService interestsService)
        {
            _interestsService = interestsService;
        }

        public int GetIdFromGuid(string guid)
        {
            // For example, the guid built for 3 sits at index 2 and gives 3. A guid that is not in
            // the table gives IndexOf -1 and therefore 0, and a string that is not a valid guid
            // makes the Guid constructor throw.
            return InterestGuids.IndexOf(new Guid(guid)) + 1;
        }

        public async Task<List<int>> GetInterests()
        {
            var interests = await _interestsService.GetInterests();
            return interests.Select(interest => GetIdFromGuid(interest.Id)).ToList();
        }

        public Task UpsertInterests(List<int> interestIds)
        {
            // An id outside 1..41 makes the list indexer throw ArgumentOutOfRangeException; for
            // example, 0 gives index -1.
            return _interestsService.UpsertInterests(interestIds
                .Select(id => new InterestEntity { Id = InterestGuids[id - 1].ToString() })
                .ToList());
        }
    }
}
