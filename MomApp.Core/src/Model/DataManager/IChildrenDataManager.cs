/*
 * Declares reading a list of Child and upserting a whole list, both asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MomApp.Core.Model.DataManager
{
    public interface IChildrenDataManager
    {
        Task<List<Child>> GetChildren();

        Task UpsertChildren(List<Child> children);
    }
}
