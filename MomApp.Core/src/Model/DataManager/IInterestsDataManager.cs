/*
 * Declares mapping an interest guid string to an int id, and reading and upserting interests as
 * int ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MomApp.Core.Model.DataManager
{
    public interface IInterestsDataManager
    {
        int GetIdFromGuid(string guid);

        Task<List<int>> GetInterests();

        Task UpsertInterests(List<int> interestIds);
    }
}
